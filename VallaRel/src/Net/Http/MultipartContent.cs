/*
 * Wraps a System.Net.Http multipart body behind IClrObject, so callers can build one from nested
 * content parts and then read or copy the serialized result. Parts added with Add are written in
 * insertion order, each with its own headers, between boundary lines. The Content-Type on Headers
 * carries the subtype and the boundary. Read and copy methods return the library tasks through
 * VallaRel task wrappers, the implicit conversions map null to null, and disposing the body
 * disposes the nested parts too.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using VallaRel.Common;
using System.Net.Http;

namespace VallaRel.Net.Http
{
    public class MultipartContent : IClrObject
    {
        /// <summary>
        /// The wrapped body, which owns every part added to it.
        /// </summary>
        private System.Net.Http.MultipartContent _MultipartContent;

        public MultipartContent(System.Net.Http.MultipartContent multipartContent)
        {
            _MultipartContent = multipartContent;
        }

        /// <summary>
        /// Uses the library defaults: subtype mixed and a randomly generated boundary.
        /// </summary>
        public MultipartContent()
        {
            _MultipartContent = new System.Net.Http.MultipartContent();
        }

        public MultipartContent(string subtype)
        {
            _MultipartContent = new System.Net.Http.MultipartContent(subtype);
        }

        /// <summary>
        /// The library rejects an empty subtype. It also rejects a boundary that is empty, longer
        /// than 70 characters, ending in a space or containing disallowed characters, throwing
        /// ArgumentException or ArgumentOutOfRangeException. For example, subtype form-data with
        /// boundary abc gives Content-Type multipart/form-data; boundary="abc".
        /// </summary>
        public MultipartContent(string subtype, string boundary)
        {
            _MultipartContent = new System.Net.Http.MultipartContent(subtype, boundary);
        }

        /// <summary>
        /// Narrows a general content wrapper by unwrapping it to the multipart type.
        /// </summary>
        public MultipartContent(HttpContent httpcontent) : this(ClrUtils.UnWrap<System.Net.Http.MultipartContent>(httpcontent))
        {
        }

        public static implicit operator MultipartContent(System.Net.Http.MultipartContent multipartContent)
        {
            if (multipartContent != null)
            {
                return new MultipartContent(multipartContent);
            }
            return null;
        }

        public static implicit operator System.Net.Http.MultipartContent(MultipartContent multipartContent)
        {
            if (multipartContent != null)
            {
                return multipartContent._MultipartContent;
            }
            return null;
        }

        /// <summary>
        /// A handle to any other content type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator MultipartContent(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new MultipartContent((System.Net.Http.MultipartContent)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(MultipartContent multipartContent)
        {
            if (multipartContent != null)
            {
                return ClrUtils.AsClrObject(multipartContent._MultipartContent);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Net.Http.Headers.HttpContentHeaders Headers
        {
            get
            {
                return (VallaRel.Net.Http.Headers.HttpContentHeaders)_MultipartContent.Headers;
            }
        }
        /// <summary>
        /// The part is cast to the library content type, and the library throws
        /// ArgumentNullException for null. Parts are written in the order they were added.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public void Add(HttpContent content)
        {
            _MultipartContent.Add((System.Net.Http.HttpContent)content);
        }
        /// <summary>
        /// Enumerates the nested parts as library content objects, wrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_MultipartContent.GetEnumerator());
        }
        /// <summary>
        /// Tasks that carry a result go through Wrap into GenericTask, while plain tasks use the
        /// Task wrapper's cast. ReadAsByteArrayAsync yields the whole serialized body as bytes,
        /// with boundaries and part headers included.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Threading.Tasks.GenericTask ReadAsByteArrayAsync()
        {
            return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_MultipartContent.ReadAsByteArrayAsync());
        }
        /// <summary>
        /// The library fails when the serialized body exceeds maxBufferSize bytes. The
        /// parameterless overload below uses the library's own limit.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Threading.Tasks.Task LoadIntoBufferAsync(long maxBufferSize)
        {
            return (VallaRel.Threading.Tasks.Task)_MultipartContent.LoadIntoBufferAsync(maxBufferSize);
        }
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Threading.Tasks.GenericTask ReadAsStringAsync()
        {
            return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_MultipartContent.ReadAsStringAsync());
        }
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Threading.Tasks.GenericTask ReadAsStreamAsync()
        {
            return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_MultipartContent.ReadAsStreamAsync());
        }
        /// <summary>
        /// Writes the serialized body into the stream after casting the stream wrapper to
        /// System.IO.Stream.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Threading.Tasks.Task CopyToAsync(VallaRel.IO.Stream stream, TransportContext context)
        {
            return (VallaRel.Threading.Tasks.Task)_MultipartContent.CopyToAsync((System.IO.Stream)stream, (System.Net.TransportContext)context);
        }
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Threading.Tasks.Task CopyToAsync(VallaRel.IO.Stream stream)
        {
            return (VallaRel.Threading.Tasks.Task)_MultipartContent.CopyToAsync((System.IO.Stream)stream);
        }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Threading.Tasks.Task LoadIntoBufferAsync()
        {
            return (VallaRel.Threading.Tasks.Task)_MultipartContent.LoadIntoBufferAsync();
        }
        /// <summary>
        /// Disposes the body and, through the library, every part added to it, so those parts must
        /// not be used afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void Dispose()
        {
            _MultipartContent.Dispose();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString()
        {
            return _MultipartContent.ToString();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj)
        {
            return _MultipartContent.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _MultipartContent.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            return _MultipartContent.GetHashCode();
        }
        /// <summary>
        /// Re-wrap the same body as its HttpContent base, as IDisposable and as a non-generic
        /// IEnumerable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public HttpContent AsHttpContent()
        {
            return ClrUtils.Wrap<HttpContent>(_MultipartContent);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_MultipartContent);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_MultipartContent);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetType()
        {
            return (Type)_MultipartContent.GetType();
        }
        /// <summary>
        /// Reports this wrapper class, while GetType above reports the library type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap()
        {
            return _MultipartContent;
        }
        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MultipartContent);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MultipartContent);
        }
    }
}
