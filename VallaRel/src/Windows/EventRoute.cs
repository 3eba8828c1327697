/*
 * Wraps a WPF EventRoute so COM dispatch callers and the rest of the library can build a routed
 * event's handler list and its branch-node stack. An instance either wraps an existing route or
 * creates a new one for a RoutedEvent. Implicit conversions map the wrapper to and from the raw
 * route and ClrObject, and the three that take a wrapper or a raw route turn null into null.
 * Object arguments pass through ClrUtils.UnwrapObject first. Each read of the branch stack comes
 * in two forms: one returns the raw object and the other a ClrObject.
 */
using VallaRel.Windows;
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace VallaRel.Windows
{
    public class EventRoute : IClrObject
    {
        private System.Windows.EventRoute _EventRoute;

        public EventRoute(System.Windows.EventRoute eventRoute)
        {
            _EventRoute = eventRoute;
        }

        /// <summary>
        /// The library RoutedEvent is converted implicitly to WPF's RoutedEvent for the new route.
        /// </summary>
        public EventRoute(RoutedEvent routedEvent)
        {
            _EventRoute = new System.Windows.EventRoute(routedEvent);
        }

        public static implicit operator EventRoute(System.Windows.EventRoute eventRoute)
        {
            if (eventRoute == null) return null;

            return new EventRoute(eventRoute);
        }

        public static implicit operator System.Windows.EventRoute(EventRoute eventRoute)
        {
            if (eventRoute == null) return null;

            return eventRoute._EventRoute;
        }

        public static implicit operator EventRoute(ClrObject rObject)
        {
            if (rObject == (ClrObject)null) return null;

            // Throws InvalidCastException if the unwrapped object is not a WPF EventRoute.
            return new EventRoute((System.Windows.EventRoute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(EventRoute eventRoute)
        {
            if (eventRoute == null) return null;

            return VallaRel.Common.ClrUtils.AsClrObject(eventRoute._EventRoute);
        }

        /// <summary>
        /// Push, Pop and Peek act on a last-in, first-out stack inside the route. After
        /// PushBranchNode(a, s1) and then PushBranchNode(b, s2), PeekBranchNode gives b and
        /// PeekBranchSource gives s2. PopBranchNode then removes and returns b, leaving a on top.
        /// </summary>
        [DispId(0)]
        public void PushBranchNode(System.Object node, System.Object source)
        {
            _EventRoute.PushBranchNode(VallaRel.Common.ClrUtils.UnwrapObject(node), VallaRel.Common.ClrUtils.UnwrapObject(source));
        }

        [DispId(1)]
        public void PushBranchNode(ClrObject node, ClrObject source)
        {
            _EventRoute.PushBranchNode(VallaRel.Common.ClrUtils.UnwrapObject(node), VallaRel.Common.ClrUtils.UnwrapObject(source));
        }

        [DispId(2)]
        public System.Object PopBranchNode()
        {
            return _EventRoute.PopBranchNode();
        }

        /// <summary>
        /// Performs the same pop as PopBranchNode but hands the result back through
        /// ClrUtils.AsClrObject. The trailing underscore gives it its own name because C# cannot
        /// overload methods that differ only in return type.
        /// </summary>
        [DispId(3)]
        public ClrObject PopBranchNode_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_EventRoute.PopBranchNode());
        }

        [DispId(4)]
        public System.Object PeekBranchNode()
        {
            return _EventRoute.PeekBranchNode();
        }

        [DispId(5)]
        public ClrObject PeekBranchNode_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_EventRoute.PeekBranchNode());
        }

        [DispId(6)]
        public System.Object PeekBranchSource()
        {
            return _EventRoute.PeekBranchSource();
        }

        [DispId(7)]
        public ClrObject PeekBranchSource_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_EventRoute.PeekBranchSource());
        }

        /// <summary>
        /// Registers handler for target on this route. With handledEventsToo true, WPF invokes it
        /// even for events already marked handled. The library Delegate is cast to System.Delegate
        /// first.
        /// </summary>
        [DispId(8)]
        public void Add(System.Object target, Delegate handler, System.Boolean handledEventsToo)
        {
            _EventRoute.Add(VallaRel.Common.ClrUtils.UnwrapObject(target), (System.Delegate)handler, handledEventsToo);
        }

        [DispId(9)]
        public void Add(ClrObject target, Delegate handler, System.Boolean handledEventsToo)
        {
            _EventRoute.Add(VallaRel.Common.ClrUtils.UnwrapObject(target), (System.Delegate)handler, handledEventsToo);
        }

        [DispId(10)]
        public override string ToString()
        {
            return _EventRoute.ToString();
        }

        [DispId(11)]
        public override bool Equals(System.Object obj)
        {
            return _EventRoute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _EventRoute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _EventRoute.GetHashCode();
        }

        /// <summary>
        /// Reports the wrapped route's type, not the wrapper's. GetWrappedType returns the wrapper
        /// class through base.GetType.
        /// </summary>
        [DispId(14)]
        public new Type GetType()
        {
            return _EventRoute.GetType();
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(16)]
        public System.Object Unwrap()
        {
            return _EventRoute;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_EventRoute);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_EventRoute);
        }

    }
}
