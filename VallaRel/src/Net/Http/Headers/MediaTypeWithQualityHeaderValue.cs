/*
 * Wraps one library MediaTypeWithQualityHeaderValue instance, an Accept-style media type with an
 * optional q weight, so it can be reached through numbered dispatch members and ClrObject handles.
 * Implicit operators convert between the wrapper, the library type and ClrObject, and each maps
 * null to null. Every property, comparison and formatting member forwards to the single private
 * field, so changes made through the wrapper are visible to anyone holding the library object. The
 * DispId values number the members from zero, and late-bound callers may depend on them, so
 * reordering or renumbering changes what those callers reach.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;

using System;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Http.Headers
{
    public class MediaTypeWithQualityHeaderValue : IClrObject
    {
        /// <summary>
        /// The single wrapped instance; the implicit conversion to the library type hands out this
        /// same reference rather than a copy.
        /// </summary>
        private System.Net.Http.Headers.MediaTypeWithQualityHeaderValue _MediaTypeWithQualityHeaderValue;

        public MediaTypeWithQualityHeaderValue(
            System.Net.Http.Headers.MediaTypeWithQualityHeaderValue mediaTypeWithQualityHeaderValue
            )
        {
            this._MediaTypeWithQualityHeaderValue = mediaTypeWithQualityHeaderValue;
        }

        public static implicit operator System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(MediaTypeWithQualityHeaderValue mediaTypeWithQualityHeaderValue)
        {
            return (mediaTypeWithQualityHeaderValue != null ? mediaTypeWithQualityHeaderValue._MediaTypeWithQualityHeaderValue : null);
        }

        /// <summary>
        /// Each conversion creates a new wrapper, so two conversions of the same library object
        /// give distinct wrappers that share the underlying instance.
        /// </summary>
        public static implicit operator MediaTypeWithQualityHeaderValue(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue mediaTypeWithQualityHeaderValue)
        {
            return (mediaTypeWithQualityHeaderValue != null ? new MediaTypeWithQualityHeaderValue(mediaTypeWithQualityHeaderValue) : null);
        }

        public static implicit operator ClrObject(MediaTypeWithQualityHeaderValue mediaTypeWithQualityHeaderValue)
        {
            return (mediaTypeWithQualityHeaderValue != null ? ClrUtils.AsClrObject(mediaTypeWithQualityHeaderValue._MediaTypeWithQualityHeaderValue) : null);
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds some other type.
        /// </summary>
        public static implicit operator MediaTypeWithQualityHeaderValue(ClrObject rObject)
        {
            return (rObject != null ? new MediaTypeWithQualityHeaderValue((System.Net.Http.Headers.MediaTypeWithQualityHeaderValue)ClrUtils.UnwrapObject(rObject)) : null);
        }

        public MediaTypeWithQualityHeaderValue(
            String mediaType
            )
        {
            this._MediaTypeWithQualityHeaderValue = new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(mediaType);
        }

        public MediaTypeWithQualityHeaderValue(
            String mediaType,
            Double quality
            )
        {
            // The library rejects a quality outside 0 to 1; for example ("text/html", 0.5) formats
            // as text/html; q=0.5.
            this._MediaTypeWithQualityHeaderValue = new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(mediaType, quality);
        }

        /// <summary>
        /// Chains to the wrapping constructor, so the new object holds whatever ClrUtils.UnWrap
        /// returns for the argument, requested as the library's quality-bearing type, rather than a
        /// freshly built value.
        /// </summary>
        public MediaTypeWithQualityHeaderValue(
            MediaTypeHeaderValue mediatypeheadervalue
            ) : this(ClrUtils.UnWrap<System.Net.Http.Headers.MediaTypeWithQualityHeaderValue>(mediatypeheadervalue))
        {
        }

        /// <summary>
        /// Null means no q parameter is present. The getter wraps the nullable double in a
        /// GenericNullable and the setter unwraps it, while the library adds, updates or removes
        /// the q entry in Parameters and rejects values outside 0 to 1.
        /// </summary>
        [DispId(0)]
        public GenericNullable Quality
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_MediaTypeWithQualityHeaderValue.Quality);
            }
            set
            {
                _MediaTypeWithQualityHeaderValue.Quality = ClrUtils.UnWrap<Nullable<Double>>(value);
            }
        }

        /// <summary>
        /// Reads and writes the charset entry of Parameters; assigning null removes it.
        /// </summary>
        [DispId(1)]
        public String CharSet
        {
            get
            {
                return _MediaTypeWithQualityHeaderValue.CharSet;
            }
            set
            {
                _MediaTypeWithQualityHeaderValue.CharSet = value;
            }
        }

        /// <summary>
        /// There is only a getter, so callers change parameters through the returned collection and
        /// cannot replace it.
        /// </summary>
        [DispId(2)]
        public GenericICollection Parameters
        {
            get
            {
                return ClrUtils.Wrap<GenericICollection>(_MediaTypeWithQualityHeaderValue.Parameters);
            }
        }

        /// <summary>
        /// The library validates the new value and throws for a null or malformed media type.
        /// </summary>
        [DispId(3)]
        public String MediaType
        {
            get
            {
                return _MediaTypeWithQualityHeaderValue.MediaType;
            }
            set
            {
                _MediaTypeWithQualityHeaderValue.MediaType = value;
            }
        }

        [DispId(4)]
        public override System.String ToString(
            )
        {
            var mediaTypeWithQualityHeaderValueToString = _MediaTypeWithQualityHeaderValue
                .ToString()
                ;
            return mediaTypeWithQualityHeaderValueToString;
        }

        /// <summary>
        /// Unwrapping first lets a wrapper or ClrObject argument compare by the underlying library
        /// value instead of by wrapper reference; the library checks the parameters too, so
        /// text/html;q=0.5 differs from text/html.
        /// </summary>
        [DispId(5)]
        public override System.Boolean Equals(
            System.Object obj
            )
        {
            var unWrappedObj = ClrUtils.UnwrapObject(obj);
            var equalsResult = _MediaTypeWithQualityHeaderValue.Equals(
                unWrappedObj
                );
            return equalsResult;
        }

        [DispId(6)]
        public System.Boolean Equals(
            ClrObject obj
            )
        {
            var unWrappedObj = ClrUtils.UnwrapObject(obj);
            var equalsResult = _MediaTypeWithQualityHeaderValue.Equals(
                unWrappedObj
                );
            return equalsResult;
        }

        /// <summary>
        /// Delegates to the library so the hash agrees with Equals and matches the hash of the
        /// wrapped library object.
        /// </summary>
        [DispId(7)]
        public override System.Int32 GetHashCode(
            )
        {
            var mediaTypeWithQualityHeaderValueToString = _MediaTypeWithQualityHeaderValue
                .GetHashCode()
                ;
            return mediaTypeWithQualityHeaderValueToString;
        }

        #region explicit implicit casts

        /// <summary>
        /// Passes the held instance, whose library type derives from MediaTypeHeaderValue, to
        /// ClrUtils.Wrap for the base-type wrapper.
        /// </summary>
        [DispId(8)]
        public MediaTypeHeaderValue AsMediaTypeHeaderValue(
            )
        {
            return ClrUtils.Wrap<MediaTypeHeaderValue>(this._MediaTypeWithQualityHeaderValue);
        }

        [DispId(9)]
        public ICloneable AsICloneable(
            )
        {
            return ClrUtils.Wrap<ICloneable>(this._MediaTypeWithQualityHeaderValue);
        }

        #endregion

        #region IClrObject

        /// <summary>
        /// Hides object.GetType and returns the library type of the wrapped value, while
        /// GetWrappedType returns this wrapper's own runtime type.
        /// </summary>
        [DispId(10)]
        public Type GetType()
        {
            return _MediaTypeWithQualityHeaderValue.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType, so this yields the wrapper class or a subclass, not
        /// the library type.
        /// </summary>
        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held reference itself, the same one the implicit conversion gives.
        /// </summary>
        [DispId(12)]
        public System.Object Unwrap()
        {
            return _MediaTypeWithQualityHeaderValue;
        }

        [DispId(13)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MediaTypeWithQualityHeaderValue);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MediaTypeWithQualityHeaderValue);
        }

        #endregion
    }
}
