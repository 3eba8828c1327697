using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel
{
    /// <summary>
    /// The registry behind the wrappers' Add_X/Remove_X: each event source gets one ClrObject that
    /// hooks the callbacks, and that ClrObject carries the host object (DelphiObject) as its
    /// UnManagedObject, so the sender a callback gets leads the host back to its own object.
    /// </summary>
    [ComVisible(false)]
    public sealed class ClrEventCallbacks
    {
        private readonly ConditionalWeakTable<object, ClrObject> m_sources = new ConditionalWeakTable<object, ClrObject>();
        private readonly ConditionalWeakTable<System.Type, ClrObject> m_staticSources = new ConditionalWeakTable<System.Type, ClrObject>();
        private readonly ConditionalWeakTable<object, System.Collections.Generic.List<System.Tuple<string, System.Delegate, System.Delegate>>> m_handlers =
            new ConditionalWeakTable<object, System.Collections.Generic.List<System.Tuple<string, System.Delegate, System.Delegate>>>();

        private ClrEventCallbacks() { }

        public static ClrEventCallbacks Instance { get; } = new ClrEventCallbacks();

        private ClrObject Source(object target, IntPtr delphiObject)
        {
            ClrObject source = m_sources.GetValue(ClrUtils.UnwrapObject(target), obj => new ClrObject(obj));
            source.UnManagedObject = delphiObject;
            return source;
        }

        private ClrObject StaticSource(System.Type type, IntPtr delphiObject)
        {
            ClrObject source = m_staticSources.GetValue(type, t => new ClrObject(t, System.IntPtr.Zero));
            source.UnManagedObject = delphiObject;
            return source;
        }

        public void RegisterEventCallBack(string eventName, object target, IntPtr delphiObject, IntPtr functionPointer)
        {
            Source(target, delphiObject).RegisterEventCallBack(eventName, functionPointer);
        }

        public void RegisterEventCallBack(string eventName, object target, IntPtr delphiObject, Delegate aDelegate)
        {
            Source(target, delphiObject).RegisterEventCallBack(eventName, aDelegate);
        }

        public void UnRegisterEventCallBack(string eventName, object target, IntPtr functionPointer)
        {
            ClrObject source;
            if (m_sources.TryGetValue(ClrUtils.UnwrapObject(target), out source))
                source.UnRegisterEventCallBack(eventName, functionPointer);
        }

        public void UnRegisterEventCallBack(string eventName, object target, Delegate aDelegate)
        {
            ClrObject source;
            if (m_sources.TryGetValue(ClrUtils.UnwrapObject(target), out source))
                source.UnRegisterEventCallBack(eventName, aDelegate);
        }

        public void RegisterStaticEventCallBack(string eventName, System.Type type, IntPtr delphiObject, IntPtr functionPointer)
        {
            StaticSource(type, delphiObject).RegisterEventCallBack(eventName, functionPointer);
        }

        public void RegisterStaticEventCallBack(string eventName, System.Type type, IntPtr delphiObject, Delegate aDelegate)
        {
            StaticSource(type, delphiObject).RegisterEventCallBack(eventName, aDelegate);
        }

        public void UnRegisterStaticEventCallBack(string eventName, System.Type type, IntPtr functionPointer)
        {
            ClrObject source;
            if (m_staticSources.TryGetValue(type, out source))
                source.UnRegisterEventCallBack(eventName, functionPointer);
        }

        public void UnRegisterStaticEventCallBack(string eventName, System.Type type, Delegate aDelegate)
        {
            ClrObject source;
            if (m_staticSources.TryGetValue(type, out source))
                source.UnRegisterEventCallBack(eventName, aDelegate);
        }

        /// <summary>
        /// Add_X(handler) subscribes a new framework delegate that calls the host's handler. It is
        /// kept here under the event source (its type for a static event), the event name and the
        /// handler, so that Remove_X can unsubscribe that same delegate: a new one equals nothing.
        /// </summary>
        public T KeepHandler<T>(string eventName, object target, System.Delegate handler, T subscribed) where T : class
        {
            var handlers = m_handlers.GetOrCreateValue(target);
            lock (handlers)
                handlers.Add(System.Tuple.Create(eventName, handler, (System.Delegate)(object)subscribed));
            return subscribed;
        }

        /// <summary>
        /// The delegate last kept for the handler on that event, now forgotten; where none was kept,
        /// the one the caller made.
        /// </summary>
        public T TakeHandler<T>(string eventName, object target, System.Delegate handler, T made) where T : class
        {
            var handlers = m_handlers.GetOrCreateValue(target);
            lock (handlers)
                for (int i = handlers.Count - 1; i >= 0; i--)
                    if (handlers[i].Item1 == eventName && Equals(handlers[i].Item2, handler))
                    {
                        T subscribed = (T)(object)handlers[i].Item3;
                        handlers.RemoveAt(i);
                        return subscribed;
                    }
            return made;
        }
    }
}
