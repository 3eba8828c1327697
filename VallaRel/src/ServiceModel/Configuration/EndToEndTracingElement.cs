/*
 * Wraps a System.ServiceModel EndToEndTracingElement so it can be passed through ClrObject and COM
 * dispatch. Conversions in both directions with the raw type and with ClrObject return null for
 * null input. The five numbered members forward to the single held element, so every answer
 * reflects its current state.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Wraps a System.ServiceModel.Configuration.EndToEndTracingElement; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class EndToEndTracingElement : IClrObject
    {
        private System.ServiceModel.Configuration.EndToEndTracingElement _EndToEndTracingElement;

        /// <summary>
        /// No null check here: wrapping null directly leaves the field null, whereas the conversion
        /// from the raw type returns no wrapper at all.
        /// </summary>
        public EndToEndTracingElement(System.ServiceModel.Configuration.EndToEndTracingElement endToEndTracingElement)
        {
            _EndToEndTracingElement = endToEndTracingElement;
        }

        public static implicit operator EndToEndTracingElement(System.ServiceModel.Configuration.EndToEndTracingElement endToEndTracingElement)
        {
            if (endToEndTracingElement != null)
                return new EndToEndTracingElement(endToEndTracingElement);
            return null;
        }

        /// <summary>
        /// Hands back the held element unchanged, so raw to wrapper to raw returns the very same
        /// instance.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.EndToEndTracingElement(EndToEndTracingElement endToEndTracingElement)
        {
            if (endToEndTracingElement != null)
                return endToEndTracingElement._EndToEndTracingElement;
            return null;
        }

        public static implicit operator EndToEndTracingElement(ClrObject rObject)
        {
            if (rObject != null)
                return new EndToEndTracingElement((System.ServiceModel.Configuration.EndToEndTracingElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(EndToEndTracingElement endToEndTracingElement)
        {
            if (endToEndTracingElement != null)
                return ClrUtils.AsClrObject(endToEndTracingElement._EndToEndTracingElement);
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _EndToEndTracingElement.ToString();
        }

        /// <summary>
        /// Hides object.GetType with new; late-bound callers find it by DispId 1, while calls
        /// through an object reference still get the wrapper's own type.
        /// </summary>
        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _EndToEndTracingElement.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _EndToEndTracingElement;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_EndToEndTracingElement);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EndToEndTracingElement);
        }
    }
}
