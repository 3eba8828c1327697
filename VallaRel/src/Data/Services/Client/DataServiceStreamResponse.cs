/*
 * Wraps a System.Data.Services.Client.DataServiceStreamResponse so its content headers, header
 * dictionary and response stream can be read through the IClrObject members and COM dispatch ids.
 * Instances come only from an existing inner response, passed to the constructor or converted
 * implicitly, because no parameterless constructor exists. All members are read-only and forward
 * to the one inner object. Dispose forwards to the inner response, so reads of Stream should
 * happen before Dispose is called.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.IO;
using System;

namespace VallaRel.Data.Services.Client
{
    public class DataServiceStreamResponse : IClrObject
    {
        /// <summary>
        /// Single inner response shared by all members and returned as the same reference by Unwrap
        /// and by the conversion to the inner type.
        /// </summary>
        private System.Data.Services.Client.DataServiceStreamResponse _DataServiceStreamResponse;

        /// <summary>
        /// Takes the response as given with no null check; a null here surfaces as
        /// NullReferenceException on the first member call.
        /// </summary>
        public DataServiceStreamResponse(System.Data.Services.Client.DataServiceStreamResponse dataServiceStreamResponse)
        {
            _DataServiceStreamResponse = dataServiceStreamResponse;
        }

        public static implicit operator DataServiceStreamResponse(System.Data.Services.Client.DataServiceStreamResponse dataServiceStreamResponse)
        {
            if (dataServiceStreamResponse != null)
            {
                return new DataServiceStreamResponse(dataServiceStreamResponse);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.Data.Services.Client.DataServiceStreamResponse(DataServiceStreamResponse dataServiceStreamResponse)
        {
            if (dataServiceStreamResponse != null)
            {
                return dataServiceStreamResponse._DataServiceStreamResponse;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Casts the unwrapped object to the inner response type, so a ClrObject that holds some
        /// other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator DataServiceStreamResponse(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DataServiceStreamResponse((System.Data.Services.Client.DataServiceStreamResponse)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }
        public static implicit operator ClrObject(DataServiceStreamResponse dataServiceStreamResponse)
        {
            if (dataServiceStreamResponse != null)
            {
                return ClrUtils.AsClrObject(dataServiceStreamResponse._DataServiceStreamResponse);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The DispId values are the ids late-bound callers bind to; keep each number attached to
        /// its member when editing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string ContentType
        {
            get
            {
                return _DataServiceStreamResponse.ContentType;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string ContentDisposition
        {
            get
            {
                return _DataServiceStreamResponse.ContentDisposition;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public GenericDictionary Headers
        {
            get
            {
                // A new GenericDictionary wrapper is made on every get, all of them over the same
                // inner header collection.
                return ClrUtils.Wrap<GenericDictionary>(_DataServiceStreamResponse.Headers);
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public Stream Stream
        {
            get
            {
                // Converts the inner System.IO.Stream to the Stream type imported from VallaRel.IO
                // with a cast, on each read.
                return (Stream)_DataServiceStreamResponse.Stream;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void Dispose()
        {
            // Disposing the inner DataServiceStreamResponse also closes its response stream, so
            // any Stream obtained earlier cannot be read afterwards.
            _DataServiceStreamResponse.Dispose();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return _DataServiceStreamResponse.ToString();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject first, so the inner Equals
            // receives whatever UnwrapObject gives back rather than the wrapper.
            return _DataServiceStreamResponse.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _DataServiceStreamResponse.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            return _DataServiceStreamResponse.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public IDisposable AsIDisposable()
        {
            // Exposes the inner response through the IDisposable wrapper type; disposing through
            // it reaches the same inner object as Dispose above.
            return ClrUtils.Wrap<IDisposable>(_DataServiceStreamResponse);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType()
        {
            return (Type)_DataServiceStreamResponse.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            // Returns this wrapper class's own runtime type, whereas GetType above returns the
            // inner response's type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            return _DataServiceStreamResponse;
        }

        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DataServiceStreamResponse);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DataServiceStreamResponse);
        }
    }
}
