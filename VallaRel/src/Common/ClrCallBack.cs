/*
 * Wraps a callback for an event on a ClrObject target, holding either a managed delegate or a
 * native function pointer turned into one. The pointer constructor runs InitCallBack, which passes
 * CallBackFunction through ClrUtils.UnwrapObject. If the result is non-zero, it builds a
 * ClrEventHander or ClrEventHanderR delegate from it, chosen by the event handler's return type.
 * GetCallBackDelegate returns that delegate. A separate event hook delegate is stored and read
 * back through SetEventHook and GetEventHook.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace VallaRel.Common
{
	internal sealed class ClrCallBack
	{
		/// <summary>
		/// Delegate returned by GetCallBackDelegate; null when the unwrapped pointer is zero.
		/// </summary>
		private System.Delegate m_funcPtrdelegate;
        private System.Delegate m_eventHook;

		public ClrCallBack( ClrObject target, EventInfo eventInfo, IntPtr callBackFunction ) 
		{
			Target = target;
			EventInfo = eventInfo;
			CallBackFunction = callBackFunction;

            // InitCallBack reads CallBackFunction and EventInfo, so both must be assigned before
            // this call.
            InitCallBack();
		}

        public ClrCallBack(ClrObject target, EventInfo eventInfo, Delegate callBackDelegate)
        {
            Target = target;
            EventInfo = eventInfo;
            // No native pointer in this form; InitCallBack is skipped and the given delegate is
            // kept as the callback.
            CallBackFunction = IntPtr.Zero;

            m_funcPtrdelegate = (System.Delegate)callBackDelegate;
        }

		#region Properties

		public ClrObject Target { get; set; }
		public EventInfo EventInfo { get; set; }
		public IntPtr CallBackFunction { get; set; }

        public System.Delegate GetCallBackDelegate()
        {
            return m_funcPtrdelegate;
        }
		
		#endregion

		#region Methods

        private void InitCallBack() 
		{
            m_funcPtrdelegate = null;

			System.IntPtr ptr = (System.IntPtr) VallaRel.Common.ClrUtils.UnwrapObject(CallBackFunction);
			if (ptr == System.IntPtr.Zero) 
				return;

			// Events whose handler returns a value get ClrEventHanderR; void handlers get
			// ClrEventHander.
			if ( EventInfo.EventHandlerType.GetMethod("Invoke").ReturnType == typeof(void))
			{
				m_funcPtrdelegate = (ClrEventHander)Marshal.GetDelegateForFunctionPointer(ptr, typeof(ClrEventHander));
			}
			else
			{
				m_funcPtrdelegate = (ClrEventHanderR)Marshal.GetDelegateForFunctionPointer(ptr, typeof(ClrEventHanderR));
			}
		}

        public void SetEventHook(System.Delegate eventHook)
        {
            m_eventHook = eventHook;
        }

        public System.Delegate GetEventHook() {
			return m_eventHook;
		}

        #endregion
	}
}
