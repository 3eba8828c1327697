/*
 * Lets one System.ServiceModel ReliableSessionBindingElement travel through the IClrObject layer:
 * four implicit conversions move between the raw element, this wrapper and ClrObject, each turning
 * null into null. The five DispId methods let late-bound callers read the held element's text,
 * type, raw object, pointer and ClrObject form. Nothing is cached, and every call reads the single
 * field.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// Wraps a System.ServiceModel.Channels.ReliableSessionBindingElement; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class ReliableSessionBindingElement : IClrObject
    {
        /// <summary>
        /// Sole state, set once in the constructor; the members hand out this same reference rather
        /// than a copy.
        /// </summary>
        private System.ServiceModel.Channels.ReliableSessionBindingElement _ReliableSessionBindingElement;

        public ReliableSessionBindingElement(System.ServiceModel.Channels.ReliableSessionBindingElement reliableSessionBindingElement)
        {
            _ReliableSessionBindingElement = reliableSessionBindingElement;
        }

        /// <summary>
        /// Creates a new wrapper on every call, so two conversions of one element give two wrappers
        /// that differ by reference.
        /// </summary>
        public static implicit operator ReliableSessionBindingElement(System.ServiceModel.Channels.ReliableSessionBindingElement reliableSessionBindingElement)
        {
            if (reliableSessionBindingElement != null)
                return new ReliableSessionBindingElement(reliableSessionBindingElement);
            return null;
        }

        public static implicit operator System.ServiceModel.Channels.ReliableSessionBindingElement(ReliableSessionBindingElement reliableSessionBindingElement)
        {
            if (reliableSessionBindingElement != null)
                return reliableSessionBindingElement._ReliableSessionBindingElement;
            return null;
        }

        /// <summary>
        /// Throws InvalidCastException when the object UnwrapObject returns is not a
        /// ReliableSessionBindingElement.
        /// </summary>
        public static implicit operator ReliableSessionBindingElement(ClrObject rObject)
        {
            if (rObject != null)
                return new ReliableSessionBindingElement((System.ServiceModel.Channels.ReliableSessionBindingElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(ReliableSessionBindingElement reliableSessionBindingElement)
        {
            if (reliableSessionBindingElement != null)
                return ClrUtils.AsClrObject(reliableSessionBindingElement._ReliableSessionBindingElement);
            return null;
        }

        /// <summary>
        /// DispId 0 marks the COM default member, so reading the object's value late-bound yields
        /// this string.
        /// </summary>
        [DispId(0)]
        public override string ToString()
        {
            return _ReliableSessionBindingElement.ToString();
        }

        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _ReliableSessionBindingElement.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _ReliableSessionBindingElement;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ReliableSessionBindingElement);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ReliableSessionBindingElement);
        }
    }
}
