/*
 * Wraps a System.Web.UI.Design.TemplateModeChangedEventArgs, built from an existing instance, from
 * a new TemplateGroup or from a wrapped EventArgs. It exposes the wrapped object's
 * NewTemplateGroup, string form, equality, hash and type by DispId. Every member forwards to the
 * inner object. The implicit conversions move between the wrapper, the inner object and ClrObject,
 * and map null to null.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Web.UI.Design
{
    public class TemplateModeChangedEventArgs : IClrObject { 
        private System.Web.UI.Design.TemplateModeChangedEventArgs _TemplateModeChangedEventArgs;

        public TemplateModeChangedEventArgs(System.Web.UI.Design.TemplateModeChangedEventArgs templateModeChangedEventArgs)
        {
            _TemplateModeChangedEventArgs = templateModeChangedEventArgs;
        }

        public TemplateModeChangedEventArgs(TemplateGroup newTemplateGroup) 
        {
            // The TemplateGroup argument is cast to the System.Web.UI.Design type before a new
            // inner event args is built.
            _TemplateModeChangedEventArgs = new System.Web.UI.Design.TemplateModeChangedEventArgs((System.Web.UI.Design.TemplateGroup) newTemplateGroup);
        }

        /// <summary>
        /// ClrUtils.UnWrap pulls the inner TemplateModeChangedEventArgs out of the EventArgs
        /// wrapper, and the first constructor then stores it.
        /// </summary>
        public TemplateModeChangedEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Web.UI.Design.TemplateModeChangedEventArgs>(eventargs)) { }

        public static implicit operator TemplateModeChangedEventArgs(System.Web.UI.Design.TemplateModeChangedEventArgs templateModeChangedEventArgs) 
        {
            return templateModeChangedEventArgs == null ? null : new TemplateModeChangedEventArgs(templateModeChangedEventArgs);
        }

        public static implicit operator System.Web.UI.Design.TemplateModeChangedEventArgs(TemplateModeChangedEventArgs templateModeChangedEventArgs) 
        {
            return templateModeChangedEventArgs == null ? null : templateModeChangedEventArgs._TemplateModeChangedEventArgs;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the ClrObject unwraps to anything else.
        /// </summary>
        public static implicit operator TemplateModeChangedEventArgs(ClrObject rObject) 
        {
            return rObject == null ? null : new TemplateModeChangedEventArgs((System.Web.UI.Design.TemplateModeChangedEventArgs) ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Wraps the inner event args, not this wrapper.
        /// </summary>
        public static implicit operator ClrObject(TemplateModeChangedEventArgs templateModeChangedEventArgs) 
        {
            return templateModeChangedEventArgs == null ? null : ClrUtils.AsClrObject(templateModeChangedEventArgs._TemplateModeChangedEventArgs);
        }

        [DispId(0)]
        public TemplateGroup NewTemplateGroup
        {
            get
            {
                return (TemplateGroup) _TemplateModeChangedEventArgs.NewTemplateGroup;
            }
        }

        [DispId(1)]
        public override string ToString()
        {
          return _TemplateModeChangedEventArgs.ToString();
        }

        /// <summary>
        /// obj passes through ClrUtils.UnwrapObject before the inner object's Equals runs.
        /// GetHashCode also comes from the inner object, so the two stay consistent.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
        {
          return _TemplateModeChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
          return _TemplateModeChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
          return _TemplateModeChangedEventArgs.GetHashCode();
        }

        [DispId(5)]
        public EventArgs AsEventArgs() {
            return ClrUtils.Wrap<EventArgs>(_TemplateModeChangedEventArgs);
        }   

        /// <summary>
        /// Returns the inner event args' runtime type, while GetWrappedType returns this wrapper's
        /// type.
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
          return (Type) _TemplateModeChangedEventArgs.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
          return (Type) base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _TemplateModeChangedEventArgs;
        }

        [DispId(9)]
        public IntPtr AsPointer() 
        {
            return ClrUtils.AsPointer(_TemplateModeChangedEventArgs);
        }

        [DispId(10)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_TemplateModeChangedEventArgs);
        }
    }
}
