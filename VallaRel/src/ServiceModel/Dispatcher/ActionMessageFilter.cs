/*
 * Wraps a framework ActionMessageFilter so that a host working through IClrObject and numbered
 * dispatch ids can build one, read its actions, match messages against it and compare it. Every
 * member forwards to the one inner filter held in the field. The implicit operators convert
 * between framework filters, ClrObject handles and this wrapper, and they pass null through as
 * null instead of wrapping it.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Dispatcher
{
    public class ActionMessageFilter : IClrObject
    {
        /// <summary>
        /// The only state. A constructor sets it and nothing replaces it, so every member reads
        /// from the same framework filter. No constructor checks it for null.
        /// </summary>
        private System.ServiceModel.Dispatcher.ActionMessageFilter _ActionMessageFilter;

        public ActionMessageFilter(System.ServiceModel.Dispatcher.ActionMessageFilter actionMessageFilter)
        {
            _ActionMessageFilter = actionMessageFilter;
        }
        public ActionMessageFilter(VallaRel.StringArray actions)
        {
            // The StringArray is turned into string[] by its cast and handed to the framework
            // constructor as the list of actions to match.
            _ActionMessageFilter = new System.ServiceModel.Dispatcher.ActionMessageFilter((string[])actions);
        }
        /// <summary>
        /// Takes the filter in its MessageFilter wrapper form, unwraps it as a framework
        /// ActionMessageFilter and reuses the first constructor. AsMessageFilter goes the other
        /// way.
        /// </summary>
        public ActionMessageFilter(ServiceModel.Dispatcher.MessageFilter messagefilter)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Dispatcher.ActionMessageFilter>(messagefilter))
        { }

        public static implicit operator ActionMessageFilter(System.ServiceModel.Dispatcher.ActionMessageFilter actionMessageFilter)
        {
            return (actionMessageFilter != null) ? new ActionMessageFilter(actionMessageFilter) : (ActionMessageFilter)null;
        }
        public static implicit operator System.ServiceModel.Dispatcher.ActionMessageFilter(ActionMessageFilter actionMessageFilter)
        {
            return (actionMessageFilter != null) ? actionMessageFilter._ActionMessageFilter : (System.ServiceModel.Dispatcher.ActionMessageFilter)null;
        }
        public static implicit operator ActionMessageFilter(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a ClrObject that holds anything other than
            // a framework ActionMessageFilter makes this conversion throw an InvalidCastException.
            return (rObject != null) ? new ActionMessageFilter((System.ServiceModel.Dispatcher.ActionMessageFilter)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : (ActionMessageFilter)null;
        }
        public static implicit operator ClrObject(ActionMessageFilter actionMessageFilter)
        {
            return (actionMessageFilter != null) ? VallaRel.Common.ClrUtils.AsClrObject(actionMessageFilter._ActionMessageFilter) : (ClrObject)null;
        }

        #region Properties

        [DispId(0)]
        public Collections.ObjectModel.GenericReadOnlyCollection Actions
        {
            get
            {
                // Wraps the framework's read-only Actions collection for the host rather than
                // handing the framework object out directly.
                return VallaRel.Common.ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(_ActionMessageFilter.Actions);
            }
        }

        #endregion

        #region Methods

        [DispId(1)]
        public bool Match(ServiceModel.Channels.Message message)
        {
            // The wrapper message is converted to the framework type by its cast before matching.
            // The framework's true or false is returned unchanged.
            return _ActionMessageFilter.Match(
             (System.ServiceModel.Channels.Message)message);
        }

        [DispId(2)]
        public bool Match(ServiceModel.Channels.MessageBuffer messageBuffer)
        {
            return _ActionMessageFilter.Match(
             (System.ServiceModel.Channels.MessageBuffer)messageBuffer);
        }

        [DispId(3)]
        public override string ToString()
        {
            return _ActionMessageFilter.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument goes through UnwrapObject first, so the inner framework filter decides
            // equality, not the identity of this wrapper.
            return _ActionMessageFilter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _ActionMessageFilter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            // The hash code comes from the inner filter, so it stays consistent with both Equals
            // overloads above.
            return _ActionMessageFilter.GetHashCode();
        }

        [DispId(7)]
        public Dispatcher.MessageFilter AsMessageFilter()
        {
            return VallaRel.Common.ClrUtils.Wrap<Dispatcher.MessageFilter>(_ActionMessageFilter);
        }

        #endregion

        #region Interface IClrObject

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        {
            // Hides object.GetType and reports the inner framework filter's type. GetWrappedType
            // below reports this wrapper's own type through base.GetType().
            return _ActionMessageFilter.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return _ActionMessageFilter;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ActionMessageFilter);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ActionMessageFilter);
        }

        #endregion

    }
}
