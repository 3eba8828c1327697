using System.Runtime.InteropServices;

namespace VallaRel
{
    /// <summary>
    /// What a host callback gets with each event (the native side knows it as _CorEventArgs): the
    /// name of the event, its EventArgs where the handler has the (sender, EventArgs) form, and
    /// every argument the event was raised with.
    /// </summary>
    [ComVisible(true)]
    public class ClrEventArgs
    {
        private readonly ClrCallBack m_callBack;

        internal ClrEventArgs(ClrCallBack callBack, EventArgs eventArgs, params object[] args)
        {
            m_callBack = callBack;
            EventArgs = eventArgs;
            EventParams = new ObjectArray(args ?? new object[0]);
        }

        [DispId(0)]
        public string EventName
        {
            get { return m_callBack.EventName; }
        }

        [DispId(1)]
        public EventArgs EventArgs { get; }

        [DispId(2)]
        public ObjectArray EventParams { get; }
    }
}
