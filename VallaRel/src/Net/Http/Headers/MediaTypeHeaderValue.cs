/*
 * Wraps a System.Net.Http.Headers.MediaTypeHeaderValue, such as the value of a Content-Type
 * header. Reads, writes and comparisons go straight to the framework object. Implicit operators
 * convert to and from the framework type and ClrObject, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Http.Headers
{
    public class MediaTypeHeaderValue : IClrObject
    {
        private System.Net.Http.Headers.MediaTypeHeaderValue _MediaTypeHeaderValue;

        public MediaTypeHeaderValue(System.Net.Http.Headers.MediaTypeHeaderValue mediaTypeHeaderValue)
        {
            _MediaTypeHeaderValue = mediaTypeHeaderValue;
        }

        /// <summary>
        /// The framework constructor rejects a null, empty or malformed media type, such as one
        /// with a missing subtype.
        /// </summary>
        public MediaTypeHeaderValue(string mediaType)
        {
            _MediaTypeHeaderValue = new System.Net.Http.Headers.MediaTypeHeaderValue(mediaType);
        }

        public static implicit operator MediaTypeHeaderValue(System.Net.Http.Headers.MediaTypeHeaderValue mediaTypeHeaderValue)
        {
            return mediaTypeHeaderValue != null ? new MediaTypeHeaderValue(mediaTypeHeaderValue) : null;
        }
        public static implicit operator System.Net.Http.Headers.MediaTypeHeaderValue(MediaTypeHeaderValue mediaTypeHeaderValue)
        {
            return mediaTypeHeaderValue != null ? mediaTypeHeaderValue._MediaTypeHeaderValue : null;
        }
        public static implicit operator MediaTypeHeaderValue(VallaRel.ClrObject rObject)
        {
            return rObject != null ? new MediaTypeHeaderValue((System.Net.Http.Headers.MediaTypeHeaderValue)Common.ClrUtils.UnwrapObject(rObject)) : null;                
        }
        public static implicit operator VallaRel.ClrObject(MediaTypeHeaderValue mediaTypeHeaderValue)
        {
            return mediaTypeHeaderValue != null ? Common.ClrUtils.AsClrObject(mediaTypeHeaderValue._MediaTypeHeaderValue) : null;
        }

        [DispId(0)]
        public string CharSet
        {
            get { return _MediaTypeHeaderValue.CharSet; }
            // The framework stores the charset as an entry in Parameters, so setting it here also
            // changes that collection.
            set { _MediaTypeHeaderValue.CharSet = value; }
        }

        [DispId(1)]
        public Collections.Generic.GenericICollection Parameters { get { return Common.ClrUtils.Wrap<Collections.Generic.GenericICollection>(_MediaTypeHeaderValue.Parameters); } }

        [DispId(2)]
        public string MediaType
        {
            get { return _MediaTypeHeaderValue.MediaType; }
            set { _MediaTypeHeaderValue.MediaType = value; }
        }

        [DispId(3)]
        public override string ToString()
        {
            return _MediaTypeHeaderValue.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Unwrapping lets a wrapper be compared by its framework object. The framework
            // compares media type and parameters.
            return _MediaTypeHeaderValue.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _MediaTypeHeaderValue.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _MediaTypeHeaderValue.GetHashCode();
        }

        [DispId(7)]
        public ICloneable AsICloneable() { return Common.ClrUtils.Wrap<ICloneable>(_MediaTypeHeaderValue); }
        [DispId(8)]
        public Type GetType()
        {
            return _MediaTypeHeaderValue.GetType();
        }
        /// <summary>
        /// base.GetType returns the wrapper's type, unlike GetType above.
        /// </summary>
        [DispId(9)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(10)]
        public object Unwrap() { return _MediaTypeHeaderValue; }
        [DispId(11)]
        public IntPtr AsPointer() { return Common.ClrUtils.AsPointer(_MediaTypeHeaderValue); }
        [DispId(12)]
        public VallaRel.ClrObject AsClrObject() { return Common.ClrUtils.AsClrObject(_MediaTypeHeaderValue); }
    }
}
