/*
 * Binds a CLR event handler type to a native callback. The first two constructors turn a function
 * pointer into a managed delegate, choosing a void-returning or a value-returning wrapper from the
 * handler type's Invoke signature. The third constructor takes a ready delegate as it is.
 * GetCallBackDelegate returns the delegate, and a separate event hook delegate can be stored and
 * read back for the same event.
 */
namespace VallaRel
{
    using VallaRel.Common;

    using System.Runtime.InteropServices;

    internal sealed class ClrCallBack
    {
        /// <summary>
        /// Set once, either from CallBackFunction by InitCallBack or directly by the third
        /// constructor; assigning CallBackFunction later does not rebuild it.
        /// </summary>
        private System.Delegate m_funcPtrdelegate;
        private System.Delegate m_eventHook;

        public ClrCallBack(ClrObject target, System.Reflection.EventInfo eventInfo, IntPtr callBackFunction)
        {
            Target = target;
            EventInfo = eventInfo;
            EventHandlerType = eventInfo.EventHandlerType;
            CallBackFunction = callBackFunction;
            EventName = eventInfo.Name;
            InitCallBack();
        }

        /// <summary>
        /// Used when no EventInfo is available: EventInfo stays null and the name comes from
        /// eventName.
        /// </summary>
        public ClrCallBack(ClrObject target, Type eventHandlerType, IntPtr callBackFunction, string eventName)
        {
            Target = target;
            CallBackFunction = callBackFunction;
            EventHandlerType = eventHandlerType;
            EventName = eventName;
            InitCallBack();
        }

        /// <summary>
        /// Skips InitCallBack, so the supplied delegate is used unchanged and no function pointer
        /// is marshalled.
        /// </summary>
        public ClrCallBack(ClrObject target, System.Reflection.EventInfo eventInfo, Delegate callBackDelegate)
        {
            Target = target;
            EventInfo = eventInfo;
            EventHandlerType = eventInfo.EventHandlerType;
            CallBackFunction = null;
            EventName = eventInfo.Name;
            m_funcPtrdelegate = callBackDelegate;
        }

        #region Properties
        public ClrObject Target { get; set; }

        public System.Reflection.EventInfo EventInfo { get; set; }

        public IntPtr CallBackFunction { get; set; }

        public Type EventHandlerType { get; }

        public string EventName { get; }
        #endregion

        #region Methods
        public System.Delegate GetCallBackDelegate()
        {
            return m_funcPtrdelegate;
        }

        /// <summary>
        /// A zero pointer leaves the delegate null. Otherwise a handler whose Invoke returns void
        /// is wrapped as ClrEventHander, and any other return type is wrapped as ClrEventHanderR.
        /// </summary>
        private void InitCallBack()
        {
            m_funcPtrdelegate = null;
            System.IntPtr funcPtr = (System.IntPtr)CallBackFunction.UnwrapObject();
            if (funcPtr == System.IntPtr.Zero)
                return;

            System.Reflection.MethodInfo invokeMethod = EventHandlerType.GetMethod("Invoke");
            if (invokeMethod.ReturnType == typeof(void))
            {
                m_funcPtrdelegate = Marshal.GetDelegateForFunctionPointer<ClrEventHander>(funcPtr);
                return;
            }
            m_funcPtrdelegate = Marshal.GetDelegateForFunctionPointer<ClrEventHanderR>(funcPtr);
        }

        /// <summary>
        /// The hook is only stored here; nothing in this class invokes it.
        /// </summary>
        public void SetEventHook(System.Delegate eventHook)
        {
            m_eventHook = eventHook;
        }

        public System.Delegate GetEventHook()
        {
            return m_eventHook;
        }
        #endregion
    }
}
