/*
 * Makes an ASP.NET System.Web.EventHandlerTaskAsyncHelper reachable from COM clients. It holds one
 * helper instance and forwards calls to it. The wrapper is created either around an existing
 * helper or from a task-returning handler delegate, which the wrapped helper turns into a
 * Begin/End event handler pair. The two handler properties hand out fresh delegates that route
 * calls and results through ClrUtils, so values of this code's own types cross into System.Web and
 * back. The implicit operators convert between this wrapper, the System.Web type and ClrObject,
 * and they map null to null rather than to an empty wrapper.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using VallaRel.Common;

namespace VallaRel.Web
{
    /// <summary>
    /// With ClassInterfaceType.None, no class interface is generated, so COM clients reach the
    /// object only through the interfaces it implements, here IClrObject. The Guid and ProgId are
    /// what registered clients use to find this class, so changing either breaks existing
    /// registrations.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid(@"2e6f28a3-9060-45f5-bc6b-28f2b3f9c0cf")]
    [ProgId("CNWeb.EventHandlerTaskAsyncHelper")]
    public class EventHandlerTaskAsyncHelper : IClrObject
    {
        /// <summary>
        /// The single wrapped instance that every member reads. A wrapper built around null
        /// survives construction, but any member that dereferences this field then throws
        /// NullReferenceException.
        /// </summary>
        private System.Web.EventHandlerTaskAsyncHelper _EventHandlerTaskAsyncHelper = default;

        public EventHandlerTaskAsyncHelper(System.Web.EventHandlerTaskAsyncHelper eventHandlerTaskAsyncHelper)
        {
            _EventHandlerTaskAsyncHelper = eventHandlerTaskAsyncHelper;
        }

        /// <summary>
        /// Adapts the handler to the delegate shape that System.Web expects. The lambda invokes the
        /// handler with the sender and the event arguments cast to EventArgs, casts the returned
        /// value to Task, and hands that task to the System.Web helper.
        /// </summary>
        public EventHandlerTaskAsyncHelper(TaskEventHandler handler)
        {
            _EventHandlerTaskAsyncHelper = new System.Web.EventHandlerTaskAsyncHelper((sender, e) =>{ return (System.Threading.Tasks.Task)handler.Invoke(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Produces a new wrapper on each conversion, so converting the same System.Web helper
        /// twice gives two distinct wrapper objects that share one inner helper.
        /// </summary>
        public static implicit operator EventHandlerTaskAsyncHelper(System.Web.EventHandlerTaskAsyncHelper eventHandlerTaskAsyncHelper)
        {
            return eventHandlerTaskAsyncHelper == null ? null : new EventHandlerTaskAsyncHelper(eventHandlerTaskAsyncHelper);
        }

        public static implicit operator  System.Web.EventHandlerTaskAsyncHelper(EventHandlerTaskAsyncHelper eventHandlerTaskAsyncHelper)
        {
            return eventHandlerTaskAsyncHelper == null ? null : eventHandlerTaskAsyncHelper._EventHandlerTaskAsyncHelper;
        }

        /// <summary>
        /// Unwraps the ClrObject with ClrUtils and casts the result to the System.Web helper. If
        /// the unwrapped object is of another type, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator EventHandlerTaskAsyncHelper(ClrObject rObject)
        {
                return rObject == null ? null : new EventHandlerTaskAsyncHelper((System.Web.EventHandlerTaskAsyncHelper)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(EventHandlerTaskAsyncHelper eventHandlerTaskAsyncHelper)
        {
                return eventHandlerTaskAsyncHelper == null ? null : ClrUtils.AsClrObject(eventHandlerTaskAsyncHelper._EventHandlerTaskAsyncHelper);
        }

        [DisplayName("_EventHandlerTaskAsyncHelper.BeginEventHandler")]
        [Description("Retrieve the BeginEventHandler by Halvard.")]
        [DispId(0)]
        public BeginEventHandler BeginEventHandler
        {
            get
            {
                    // The null test runs once, when the property is read. The returned lambda
                    // reads the inner BeginEventHandler again on every call. It casts the event
                    // arguments to System.EventArgs and wraps the completion callback so that cb
                    // receives a wrapped IAsyncResult. The result of the inner begin call is also
                    // passed through ClrUtils.Wrap before it is returned.
                    if (_EventHandlerTaskAsyncHelper.BeginEventHandler != null)
                    {
                        return (sender, e, cb, extraData) =>{ return ClrUtils.Wrap<IAsyncResult>(_EventHandlerTaskAsyncHelper.BeginEventHandler(sender, (System.EventArgs)e, ar =>{ cb.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, extraData)); };
                    }
                    else
                    {
                        return null;
                    }
            }
        }

        [DisplayName("_EventHandlerTaskAsyncHelper.EndEventHandler")]
        [Description("Retrieve the EndEventHandler by Halvard.")]
        [DispId(1)]
        public EndEventHandler EndEventHandler
        {
            get
            {
                    if (_EventHandlerTaskAsyncHelper.EndEventHandler != null)
                    {
                        // The lambda passes the IAsyncResult it receives through
                        // ClrUtils.Wrap<System.IAsyncResult> before the inner end handler sees it.
                        return ar =>{ _EventHandlerTaskAsyncHelper.EndEventHandler(ClrUtils.Wrap<System.IAsyncResult>(ar)); };
                    }
                    else
                    {
                        return null;
                    }
            }
        }

        [DisplayName("_EventHandlerTaskAsyncHelper.ToString")]
        [Description("Provides way to call virtual method ToString by Halvard.")]
        [DispId(2)]
        public override string ToString()
        {
                return _EventHandlerTaskAsyncHelper.ToString();
        }

        [DisplayName("_EventHandlerTaskAsyncHelper.Equals")]
        [Description("Provides way to call virtual method Equals by Halvard.")]
        [DispId(3)]
        public override bool Equals(object obj)
        {
                return _EventHandlerTaskAsyncHelper.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DisplayName("_EventHandlerTaskAsyncHelper.Equals")]
        [Description("Provides way to call virtual method Equals by Halvard.")]
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
                return _EventHandlerTaskAsyncHelper.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DisplayName("_EventHandlerTaskAsyncHelper.GetHashCode")]
        [Description("Provides way to call virtual method GetHashCode by Halvard.")]
        [DispId(5)]
        public override int GetHashCode()
        {
                return _EventHandlerTaskAsyncHelper.GetHashCode();
        }

        /// <summary>
        /// Because this GetType is declared with new and not override, it reports the wrapped
        /// helper's runtime type only when it is called through this class. A caller holding the
        /// wrapper as object gets the wrapper's own type.
        /// </summary>
        [DisplayName("_EventHandlerTaskAsyncHelper.GetType")]
        [Description("Provides way to call virtual method GetType by Halvard.")]
        [DispId(6)]
        public new Type GetType()
        {
                return _EventHandlerTaskAsyncHelper.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own runtime type by calling object.GetType through base, which
        /// bypasses the hiding GetType above.
        /// </summary>
        [DisplayName("Type_EventHandlerTaskAsyncHelper")]
        [Description("Retrieve the wrapped type information by Halvard.")]
        [DispId(7)]
        public Type GetWrappedType()
        {
                return base.GetType();
        }

        [DisplayName("ObjectPointer_EventHandlerTaskAsyncHelper")]
        [Description("Invoke unwrap a managed object by Halvard.")]
        [DispId(8)]
        public object Unwrap()
        {
                return _EventHandlerTaskAsyncHelper;
        }

        [DisplayName("AsPointer")]
        [Description("Convert rObject Pointer into IntPtr by Halvard.")]
        [DispId(9)]
        public IntPtr AsPointer()
        {
                return ClrUtils.AsPointer(_EventHandlerTaskAsyncHelper);
        }

        [DisplayName("AsClrObect")]
        [Description("Convert managed object into rObject by Halvard.")]
        [DispId(10)]
        public ClrObject AsClrObject()
        {
                return ClrUtils.AsClrObject(_EventHandlerTaskAsyncHelper);
        }
    }
}
