/*
 * Wraps a Windows Forms ImageListStreamer, the object that carries an ImageList's image data
 * through serialization, behind IClrObject, and forwards each call to the single framework
 * instance it holds. Implicit operators convert between the wrapper, the framework object and
 * ClrObject, with null mapped to null. GetObjectData converts its serialization arguments to the
 * framework types before delegating.
 */
using System;
using VallaRel.Runtime.Serialization;

using VallaRel.Common;

namespace VallaRel.Windows.Forms {
    public class ImageListStreamer : IClrObject {
        private System.Windows.Forms.ImageListStreamer _ImageListStreamer;
        /// <summary>
        /// No null check is made, so a wrapper around null throws NullReferenceException from any
        /// member that uses the field.
        /// </summary>
        public ImageListStreamer(System.Windows.Forms.ImageListStreamer imageListStreamer) {
            _ImageListStreamer = imageListStreamer;
        }
        public static implicit operator ImageListStreamer(System.Windows.Forms.ImageListStreamer imageListStreamer) {
            if (imageListStreamer != null) {
                return new ImageListStreamer(imageListStreamer);
            }

            return null;
        }
        public static implicit operator System.Windows.Forms.ImageListStreamer(ImageListStreamer imageListStreamer) {
            if (imageListStreamer != null) {
                return imageListStreamer._ImageListStreamer;
            }

            return null;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not a framework
        /// ImageListStreamer.
        /// </summary>
        public static implicit operator ImageListStreamer(ClrObject rObject) {
            if (rObject != null) {
                return new ImageListStreamer((System.Windows.Forms.ImageListStreamer)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        public static implicit operator ClrObject(ImageListStreamer imageListStreamer) {
            if (imageListStreamer != null) {
                return ClrUtils.AsClrObject(imageListStreamer._ImageListStreamer);
            }

            return null;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public void GetObjectData(SerializationInfo si, StreamingContext context) {
            _ImageListStreamer.GetObjectData((System.Runtime.Serialization.SerializationInfo)si, (System.Runtime.Serialization.StreamingContext)context);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public void Dispose() {
            _ImageListStreamer.Dispose();
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public override string ToString() {
            return _ImageListStreamer.ToString();
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj) {
            return _ImageListStreamer.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj) {
            return _ImageListStreamer.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode() {
            return _ImageListStreamer.GetHashCode();
        }
        
        /// <summary>
        /// AsISerializable and AsIDisposable wrap the same inner streamer as VallaRel interface
        /// types, for callers that work through interfaces.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public ISerializable AsISerializable() {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ImageListStreamer);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public IDisposable AsIDisposable() {
            return ClrUtils.Wrap<IDisposable>(_ImageListStreamer);
        }
        
        /// <summary>
        /// Hidden with new, so it returns the framework type, while the runtime's GetType on an
        /// object reference still reports the wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public new Type GetType() {
            return (Type)_ImageListStreamer.GetType();
        }
        
        /// <summary>
        /// Returns the wrapper's own type from base.GetType().
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public object Unwrap() {
            return _ImageListStreamer;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_ImageListStreamer);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_ImageListStreamer);
        }
    }
}
