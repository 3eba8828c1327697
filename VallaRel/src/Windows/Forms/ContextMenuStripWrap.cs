using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    public partial class ContextMenuStrip : IClrObject
    {
        #region Events

        #region Click Event

        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        /// <description>
        /// Add registers Delphi Method to receive Event.
        /// </description>
        [DispId(422)]
        public void Add_Click
            (
                IntPtr DelphiObject
            , 
                IntPtr FunctionPointer
            )
        {
            // Registration goes through the shared ClrEventCallbacks singleton, keyed by the
            // literal "Click" and this wrapper's control. The matching Remove_Click must pass the
            // same literal and control, or the entry is never found.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Remove registered Delphi Method to receive Event.
        /// </summary>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        /// <description>
        /// Remove registered Delphi Method to receive Event.
        /// </description>
        [DispId(423)]
        public void Remove_Click
            (
                IntPtr FunctionPointer
            )
        {
            // Only the event name, the control and the pointer are passed here, not the sender
            // object. Any match is therefore made on those three values alone.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ContextMenuStrip, FunctionPointer);
        }



        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(424)]
        public void Add_Click
            (
                IntPtr    DelphiObject
            , 
                Delegate  ADelegate
            )
        {
            // This overload shares the method name with the pointer overload above. A late-bound
            // COM caller tells them apart only by DispId 422 versus 424, so neither number may be
            // reused or renumbered.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ContextMenuStrip, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(425)]
        public void Remove_Click
            (
                Delegate  ADelegate
            )
        {
            // The delegate overload of Remove is a separate dispatch member (DispId 425) from the
            // pointer overload (DispId 423). A host must call the one that matches how it
            // registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ContextMenuStrip, ADelegate);
        }


        #endregion Click Event


        #region DragDrop Event

        /// <summary>
        /// <p>Add registers Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(426)]
        public void Add_DragDrop
            (
                DragEventHandler_Forms Event
            )
        {
            // A null handler is ignored silently, with no exception and no subscription.
            if(Event != null)
            {
                // Each call attaches a new wrapper lambda. Calling this twice with the same
                // handler makes it run twice per DragDrop.
                _ContextMenuStrip.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ContextMenuStrip, Event, (sender, e) =>
                {
                    // The event argument is cast to DragEventArgs_Forms before the host handler is
                    // called. If the cast fails, the exception surfaces inside the control's event
                    // dispatch.
                    Event.Invoke(sender, (DragEventArgs_Forms)e);

                });

            }

        }

        /// <summary>
        /// <p>Remove registered Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(427)]
        public void Remove_DragDrop
            (
                DragEventHandler_Forms Event
            )
        {
            if(Event != null)
            {
                _ContextMenuStrip.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (DragEventArgs_Forms)e);
                });

            }

        }



        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(428)]
        public void Add_DragDrop
            (
                IntPtr DelphiObject
                ,
                IntPtr FunctionPointer
            )
        {
            // The literal "DragDrop" is the key shared with Remove_DragDrop below, and the two
            // must stay identical.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(429)]
        public void Remove_DragDrop
            (
                IntPtr FunctionPointer
            )
        {
            // The match is made on the event name, the control and the pointer only. The sender
            // object given at registration plays no part in removal.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ContextMenuStrip, FunctionPointer);
        }


        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(430)]
        public void Add_DragDrop
            (
                IntPtr DelphiObject
                ,
                Delegate  ADelegate
            )
        {
            // Same key as the pointer overload. The delegate and pointer registrations for one
            // event are stored under one event name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ContextMenuStrip, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(431)]
        public void Remove_DragDrop
            (
                Delegate  ADelegate
            )
        {
            // The delegate passed here is handed to ClrEventCallbacks as-is for removal.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ContextMenuStrip, ADelegate);
        }
        #endregion DragDrop Event


        #region DragEnter Event

        /// <summary>
        /// <p>Add registers Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(432)]
        public void Add_DragEnter
            (
                DragEventHandler_Forms Event
            )
        {
            // A null handler is ignored silently.
            if(Event != null)
            {
                // A new wrapper is attached on every call, so repeated calls stack duplicate
                // invocations.
                _ContextMenuStrip.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (DragEventArgs_Forms)e);

                });

            }

        }

        /// <summary>
        /// <p>Remove registered Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(433)]
        public void Remove_DragEnter
            (
                DragEventHandler_Forms Event
            )
        {
            if(Event != null)
            {
                _ContextMenuStrip.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (DragEventArgs_Forms)e);
                });

            }

        }



        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(434)]
        public void Add_DragEnter
            (
                IntPtr DelphiObject
                ,
                IntPtr FunctionPointer
            )
        {
            // The literal "DragEnter" must match the one used in Remove_DragEnter.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(435)]
        public void Remove_DragEnter
            (
                IntPtr FunctionPointer
            )
        {
            // Removal is keyed by the event name, the control and the pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ContextMenuStrip, FunctionPointer);
        }


        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(436)]
        public void Add_DragEnter
            (
                IntPtr DelphiObject
                ,
                Delegate  ADelegate
            )
        {
            // The DispIds for this event run from 432 to 437. Together with the others they form
            // one contiguous block from 422 to 521, which hosts bind to by number.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ContextMenuStrip, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(437)]
        public void Remove_DragEnter
            (
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ContextMenuStrip, ADelegate);
        }
        #endregion DragEnter Event


        #region DragOver Event

        /// <summary>
        /// <p>Add registers Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(438)]
        public void Add_DragOver
            (
                DragEventHandler_Forms Event
            )
        {
            // A null handler is ignored silently.
            if(Event != null)
            {
                // A new wrapper is attached on every call, so adding twice fires twice.
                _ContextMenuStrip.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (DragEventArgs_Forms)e);

                });

            }

        }

        /// <summary>
        /// <p>Remove registered Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(439)]
        public void Remove_DragOver
            (
                DragEventHandler_Forms Event
            )
        {
            if(Event != null)
            {
                _ContextMenuStrip.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (DragEventArgs_Forms)e);
                });

            }

        }



        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(440)]
        public void Add_DragOver
            (
                IntPtr DelphiObject
                ,
                IntPtr FunctionPointer
            )
        {
            // The literal "DragOver" is the registry key and must match Remove_DragOver.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(441)]
        public void Remove_DragOver
            (
                IntPtr FunctionPointer
            )
        {
            // Removal is keyed by the event name, the control and the pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ContextMenuStrip, FunctionPointer);
        }


        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(442)]
        public void Add_DragOver
            (
                IntPtr DelphiObject
                ,
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ContextMenuStrip, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(443)]
        public void Remove_DragOver
            (
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ContextMenuStrip, ADelegate);
        }
        #endregion DragOver Event


        #region DragLeave Event

        /// <summary>
        /// <p>Add registers Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(444)]
        public void Add_DragLeave
            (
                EventHandler Event
            )
        {
            // A null handler is ignored silently.
            if(Event != null)
            {
                // DragLeave carries plain EventArgs, so the cast here is the identity.
                _ContextMenuStrip.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (EventArgs)e);

                });

            }

        }

        /// <summary>
        /// <p>Remove registered Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(445)]
        public void Remove_DragLeave
            (
                EventHandler Event
            )
        {
            if(Event != null)
            {
                _ContextMenuStrip.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (EventArgs)e);
                });

            }

        }



        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(446)]
        public void Add_DragLeave
            (
                IntPtr DelphiObject
                ,
                IntPtr FunctionPointer
            )
        {
            // The literal "DragLeave" must match Remove_DragLeave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(447)]
        public void Remove_DragLeave
            (
                IntPtr FunctionPointer
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ContextMenuStrip, FunctionPointer);
        }


        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(448)]
        public void Add_DragLeave
            (
                IntPtr DelphiObject
                ,
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ContextMenuStrip, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(449)]
        public void Remove_DragLeave
            (
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ContextMenuStrip, ADelegate);
        }
        #endregion DragLeave Event


        #region HandleCreated Event

        /// <summary>
        /// <p>Add registers Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(450)]
        public void Add_HandleCreated
            (
                EventHandler Event
            )
        {
            // A null handler is ignored silently.
            if(Event != null)
            {
                // HandleCreated can fire more than once if the handle is recreated. Each wrapper
                // added here runs every time it fires.
                _ContextMenuStrip.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (EventArgs)e);

                });

            }

        }

        /// <summary>
        /// <p>Remove registered Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(451)]
        public void Remove_HandleCreated
            (
                EventHandler Event
            )
        {
            if(Event != null)
            {
                _ContextMenuStrip.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (EventArgs)e);
                });

            }

        }



        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(452)]
        public void Add_HandleCreated
            (
                IntPtr DelphiObject
                ,
                IntPtr FunctionPointer
            )
        {
            // The literal "HandleCreated" must match Remove_HandleCreated.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(453)]
        public void Remove_HandleCreated
            (
                IntPtr FunctionPointer
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _ContextMenuStrip, FunctionPointer);
        }


        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(454)]
        public void Add_HandleCreated
            (
                IntPtr DelphiObject
                ,
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _ContextMenuStrip, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(455)]
        public void Remove_HandleCreated
            (
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _ContextMenuStrip, ADelegate);
        }
        #endregion HandleCreated Event


        #region HandleDestroyed Event

        /// <summary>
        /// <p>Add registers Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(456)]
        public void Add_HandleDestroyed
            (
                EventHandler Event
            )
        {
            // A null handler is ignored silently.
            if(Event != null)
            {
                _ContextMenuStrip.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (EventArgs)e);

                });

            }

        }

        /// <summary>
        /// <p>Remove registered Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(457)]
        public void Remove_HandleDestroyed
            (
                EventHandler Event
            )
        {
            if(Event != null)
            {
                _ContextMenuStrip.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (EventArgs)e);
                });

            }

        }



        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(458)]
        public void Add_HandleDestroyed
            (
                IntPtr DelphiObject
                ,
                IntPtr FunctionPointer
            )
        {
            // The literal "HandleDestroyed" must match Remove_HandleDestroyed.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(459)]
        public void Remove_HandleDestroyed
            (
                IntPtr FunctionPointer
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _ContextMenuStrip, FunctionPointer);
        }


        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(460)]
        public void Add_HandleDestroyed
            (
                IntPtr DelphiObject
                ,
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _ContextMenuStrip, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(461)]
        public void Remove_HandleDestroyed
            (
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _ContextMenuStrip, ADelegate);
        }
        #endregion HandleDestroyed Event


        #region Invalidated Event

        /// <summary>
        /// <p>Add registers Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(462)]
        public void Add_Invalidated
            (
                InvalidateEventHandler Event
            )
        {
            // A null handler is ignored silently.
            if(Event != null)
            {
                // Invalidated can fire often, and every wrapper added here runs on each
                // invalidation.
                _ContextMenuStrip.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (InvalidateEventArgs)e);

                });

            }

        }

        /// <summary>
        /// <p>Remove registered Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(463)]
        public void Remove_Invalidated
            (
                InvalidateEventHandler Event
            )
        {
            if(Event != null)
            {
                _ContextMenuStrip.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (InvalidateEventArgs)e);
                });

            }

        }



        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(464)]
        public void Add_Invalidated
            (
                IntPtr DelphiObject
                ,
                IntPtr FunctionPointer
            )
        {
            // The literal "Invalidated" must match Remove_Invalidated.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(465)]
        public void Remove_Invalidated
            (
                IntPtr FunctionPointer
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _ContextMenuStrip, FunctionPointer);
        }


        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(466)]
        public void Add_Invalidated
            (
                IntPtr DelphiObject
                ,
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _ContextMenuStrip, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(467)]
        public void Remove_Invalidated
            (
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _ContextMenuStrip, ADelegate);
        }
        #endregion Invalidated Event


        #region PaddingChanged Event

        /// <summary>
        /// <p>Add registers Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(468)]
        public void Add_PaddingChanged
            (
                EventHandler Event
            )
        {
            // A null handler is ignored silently.
            if(Event != null)
            {
                _ContextMenuStrip.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (EventArgs)e);

                });

            }

        }

        /// <summary>
        /// <p>Remove registered Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(469)]
        public void Remove_PaddingChanged
            (
                EventHandler Event
            )
        {
            if(Event != null)
            {
                _ContextMenuStrip.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (EventArgs)e);
                });

            }

        }



        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(470)]
        public void Add_PaddingChanged
            (
                IntPtr DelphiObject
                ,
                IntPtr FunctionPointer
            )
        {
            // The literal "PaddingChanged" must match Remove_PaddingChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(471)]
        public void Remove_PaddingChanged
            (
                IntPtr FunctionPointer
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ContextMenuStrip, FunctionPointer);
        }


        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(472)]
        public void Add_PaddingChanged
            (
                IntPtr DelphiObject
                ,
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ContextMenuStrip, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(473)]
        public void Remove_PaddingChanged
            (
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ContextMenuStrip, ADelegate);
        }
        #endregion PaddingChanged Event


        #region Paint Event

        /// <summary>
        /// <p>Add registers Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(474)]
        public void Add_Paint
            (
                PaintEventHandler Event
            )
        {
            // A null handler is ignored silently.
            if(Event != null)
            {
                // The handler runs inside the control's paint cycle, and each duplicate
                // registration repeats its drawing.
                _ContextMenuStrip.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (PaintEventArgs)e);

                });

            }

        }

        /// <summary>
        /// <p>Remove registered Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(475)]
        public void Remove_Paint
            (
                PaintEventHandler Event
            )
        {
            if(Event != null)
            {
                _ContextMenuStrip.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (PaintEventArgs)e);
                });

            }

        }



        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(476)]
        public void Add_Paint
            (
                IntPtr DelphiObject
                ,
                IntPtr FunctionPointer
            )
        {
            // The literal "Paint" must match Remove_Paint.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(477)]
        public void Remove_Paint
            (
                IntPtr FunctionPointer
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ContextMenuStrip, FunctionPointer);
        }


        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(478)]
        public void Add_Paint
            (
                IntPtr DelphiObject
                ,
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ContextMenuStrip, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(479)]
        public void Remove_Paint
            (
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ContextMenuStrip, ADelegate);
        }
        #endregion Paint Event


        #region QueryContinueDrag Event

        /// <summary>
        /// <p>Add registers Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(480)]
        public void Add_QueryContinueDrag
            (
                QueryContinueDragEventHandler_Forms Event
            )
        {
            // A null handler is ignored silently.
            if(Event != null)
            {
                _ContextMenuStrip.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ContextMenuStrip, Event, (sender, e) =>
                {
                    // The argument is cast to QueryContinueDragEventArgs_Forms, and a failed cast
                    // throws during the drag loop.
                    Event.Invoke(sender, (QueryContinueDragEventArgs_Forms)e);

                });

            }

        }

        /// <summary>
        /// <p>Remove registered Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(481)]
        public void Remove_QueryContinueDrag
            (
                QueryContinueDragEventHandler_Forms Event
            )
        {
            if(Event != null)
            {
                _ContextMenuStrip.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (QueryContinueDragEventArgs_Forms)e);
                });

            }

        }



        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(482)]
        public void Add_QueryContinueDrag
            (
                IntPtr DelphiObject
                ,
                IntPtr FunctionPointer
            )
        {
            // The literal "QueryContinueDrag" must match Remove_QueryContinueDrag.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(483)]
        public void Remove_QueryContinueDrag
            (
                IntPtr FunctionPointer
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ContextMenuStrip, FunctionPointer);
        }


        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(484)]
        public void Add_QueryContinueDrag
            (
                IntPtr DelphiObject
                ,
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ContextMenuStrip, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(485)]
        public void Remove_QueryContinueDrag
            (
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ContextMenuStrip, ADelegate);
        }
        #endregion QueryContinueDrag Event


        #region QueryAccessibilityHelp Event

        /// <summary>
        /// <p>Add registers Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(486)]
        public void Add_QueryAccessibilityHelp
            (
                QueryAccessibilityHelpEventHandler Event
            )
        {
            // A null handler is ignored silently.
            if(Event != null)
            {
                _ContextMenuStrip.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (QueryAccessibilityHelpEventArgs)e);

                });

            }

        }

        /// <summary>
        /// <p>Remove registered Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(487)]
        public void Remove_QueryAccessibilityHelp
            (
                QueryAccessibilityHelpEventHandler Event
            )
        {
            if(Event != null)
            {
                _ContextMenuStrip.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (QueryAccessibilityHelpEventArgs)e);
                });

            }

        }



        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(488)]
        public void Add_QueryAccessibilityHelp
            (
                IntPtr DelphiObject
                ,
                IntPtr FunctionPointer
            )
        {
            // The literal "QueryAccessibilityHelp" must match Remove_QueryAccessibilityHelp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(489)]
        public void Remove_QueryAccessibilityHelp
            (
                IntPtr FunctionPointer
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ContextMenuStrip, FunctionPointer);
        }


        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(490)]
        public void Add_QueryAccessibilityHelp
            (
                IntPtr DelphiObject
                ,
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ContextMenuStrip, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(491)]
        public void Remove_QueryAccessibilityHelp
            (
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ContextMenuStrip, ADelegate);
        }
        #endregion QueryAccessibilityHelp Event


        #region DoubleClick Event

        /// <summary>
        /// <p>Add registers Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(492)]
        public void Add_DoubleClick
            (
                EventHandler Event
            )
        {
            // A null handler is ignored silently.
            if(Event != null)
            {
                _ContextMenuStrip.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (EventArgs)e);

                });

            }

        }

        /// <summary>
        /// <p>Remove registered Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(493)]
        public void Remove_DoubleClick
            (
                EventHandler Event
            )
        {
            if(Event != null)
            {
                _ContextMenuStrip.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (EventArgs)e);
                });

            }

        }



        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(494)]
        public void Add_DoubleClick
            (
                IntPtr DelphiObject
                ,
                IntPtr FunctionPointer
            )
        {
            // The literal "DoubleClick" must match Remove_DoubleClick.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(495)]
        public void Remove_DoubleClick
            (
                IntPtr FunctionPointer
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ContextMenuStrip, FunctionPointer);
        }


        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(496)]
        public void Add_DoubleClick
            (
                IntPtr DelphiObject
                ,
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ContextMenuStrip, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(497)]
        public void Remove_DoubleClick
            (
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ContextMenuStrip, ADelegate);
        }
        #endregion DoubleClick Event


        #region GotFocus Event

        /// <summary>
        /// <p>Add registers Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(498)]
        public void Add_GotFocus
            (
                EventHandler Event
            )
        {
            // A null handler is ignored silently.
            if(Event != null)
            {
                _ContextMenuStrip.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (EventArgs)e);

                });

            }

        }

        /// <summary>
        /// <p>Remove registered Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(499)]
        public void Remove_GotFocus
            (
                EventHandler Event
            )
        {
            if(Event != null)
            {
                _ContextMenuStrip.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (EventArgs)e);
                });

            }

        }



        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(500)]
        public void Add_GotFocus
            (
                IntPtr DelphiObject
                ,
                IntPtr FunctionPointer
            )
        {
            // The literal "GotFocus" must match Remove_GotFocus.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(501)]
        public void Remove_GotFocus
            (
                IntPtr FunctionPointer
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ContextMenuStrip, FunctionPointer);
        }


        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(502)]
        public void Add_GotFocus
            (
                IntPtr DelphiObject
                ,
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ContextMenuStrip, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(503)]
        public void Remove_GotFocus
            (
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ContextMenuStrip, ADelegate);
        }
        #endregion GotFocus Event


        #region Layout Event

        /// <summary>
        /// <p>Add registers Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(504)]
        public void Add_Layout
            (
                LayoutEventHandler Event
            )
        {
            // A null handler is ignored silently.
            if(Event != null)
            {
                // Layout can fire repeatedly during resizing, and every wrapper added here runs
                // each time.
                _ContextMenuStrip.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (LayoutEventArgs)e);

                });

            }

        }

        /// <summary>
        /// <p>Remove registered Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(505)]
        public void Remove_Layout
            (
                LayoutEventHandler Event
            )
        {
            if(Event != null)
            {
                _ContextMenuStrip.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (LayoutEventArgs)e);
                });

            }

        }



        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(506)]
        public void Add_Layout
            (
                IntPtr DelphiObject
                ,
                IntPtr FunctionPointer
            )
        {
            // The literal "Layout" must match Remove_Layout.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(507)]
        public void Remove_Layout
            (
                IntPtr FunctionPointer
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _ContextMenuStrip, FunctionPointer);
        }


        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(508)]
        public void Add_Layout
            (
                IntPtr DelphiObject
                ,
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _ContextMenuStrip, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(509)]
        public void Remove_Layout
            (
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _ContextMenuStrip, ADelegate);
        }
        #endregion Layout Event


        #region LostFocus Event

        /// <summary>
        /// <p>Add registers Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(510)]
        public void Add_LostFocus
            (
                EventHandler Event
            )
        {
            // A null handler is ignored silently.
            if(Event != null)
            {
                _ContextMenuStrip.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (EventArgs)e);

                });

            }

        }

        /// <summary>
        /// <p>Remove registered Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(511)]
        public void Remove_LostFocus
            (
                EventHandler Event
            )
        {
            if(Event != null)
            {
                _ContextMenuStrip.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (EventArgs)e);
                });

            }

        }



        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(512)]
        public void Add_LostFocus
            (
                IntPtr DelphiObject
                ,
                IntPtr FunctionPointer
            )
        {
            // The literal "LostFocus" must match Remove_LostFocus.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(513)]
        public void Remove_LostFocus
            (
                IntPtr FunctionPointer
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ContextMenuStrip, FunctionPointer);
        }


        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(514)]
        public void Add_LostFocus
            (
                IntPtr DelphiObject
                ,
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ContextMenuStrip, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(515)]
        public void Remove_LostFocus
            (
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ContextMenuStrip, ADelegate);
        }
        #endregion LostFocus Event


        #region MouseClick Event

        /// <summary>
        /// <p>Add registers Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(516)]
        public void Add_MouseClick
            (
                MouseEventHandler Event
            )
        {
            // A null handler is ignored silently.
            if(Event != null)
            {
                _ContextMenuStrip.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (MouseEventArgs)e);

                });

            }

        }

        /// <summary>
        /// <p>Remove registered Delphi Method to receive Event.</p>
        /// </summary>
        /// <param name="Event">Event Method</param>
        /// <date>2017/4/15_20:54</date>
        [DispId(517)]
        public void Remove_MouseClick
            (
                MouseEventHandler Event
            )
        {
            if(Event != null)
            {
                _ContextMenuStrip.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ContextMenuStrip, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (MouseEventArgs)e);
                });

            }

        }



        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(518)]
        public void Add_MouseClick
            (
                IntPtr DelphiObject
                ,
                IntPtr FunctionPointer
            )
        {
            // The literal "MouseClick" must match Remove_MouseClick. This is a separate key from
            // "Click", so registering on one does not deliver the other.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _ContextMenuStrip, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="FunctionPointer">Delphi DLL address for Event Method</param>
        [DispId(519)]
        public void Remove_MouseClick
            (
                IntPtr FunctionPointer
            )
        {
            // Removal is keyed by the event name, the control and the pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _ContextMenuStrip, FunctionPointer);
        }


        /// <summary>
        /// Add registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="DelphiObject">Delphi Sender Object</param>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(520)]
        public void Add_MouseClick
            (
                IntPtr DelphiObject
                ,
                Delegate  ADelegate
            )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _ContextMenuStrip, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Remove registers Delphi Method to receive Event.
        /// </summary>
        /// <param name="ADelegate">Event Delegate</param>
        [DispId(521)]
        public void Remove_MouseClick
            (
                Delegate  ADelegate
            )
        {
            // DispId 521 closes the block that starts at 422. New members should take numbers
            // after it rather than reuse any inside it.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _ContextMenuStrip, ADelegate);
        }
        #endregion MouseClick Event


        #endregion Events
    }
}
