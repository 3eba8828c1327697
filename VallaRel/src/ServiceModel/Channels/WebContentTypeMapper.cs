/*
 * Wraps a WCF WebContentTypeMapper so that callers who work through dispatch numbers can use it.
 * Each wrapper holds one mapper and forwards the format lookup and the object members to it.
 * Implicit operators convert to and from both the raw mapper and a ClrObject. Each conversion that
 * builds a wrapper creates a new instance, and a null source always converts to null.
 */
using System;
using System.Runtime.InteropServices;
using clr = System.ServiceModel;

using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
    public class WebContentTypeMapper : IClrObject
    {
        /// <summary>
        /// The wrapped mapper that every member forwards to; it is assigned only by the
        /// constructor.
        /// </summary>
        clr.Channels.WebContentTypeMapper _WebContentTypeMapper;

        public WebContentTypeMapper(clr.Channels.WebContentTypeMapper webContentTypeMapper)
        {
            _WebContentTypeMapper = webContentTypeMapper;
        }

        public static implicit operator WebContentTypeMapper(clr.Channels.WebContentTypeMapper webContentTypeMapper)
        {
            return webContentTypeMapper == null ? null : new WebContentTypeMapper(webContentTypeMapper);
        }

        public static implicit operator clr.Channels.WebContentTypeMapper(WebContentTypeMapper webContentTypeMapper)
        {
            return webContentTypeMapper == null ? null : webContentTypeMapper._WebContentTypeMapper;
        }

        public static implicit operator WebContentTypeMapper(ClrObject rObject)
        {
            return rObject == null ? null : new WebContentTypeMapper((clr.Channels.WebContentTypeMapper)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(WebContentTypeMapper webContentTypeMapper)
        {
            return webContentTypeMapper == null ? null : webContentTypeMapper._WebContentTypeMapper.AsClrObject();
        }

        /// <summary>
        /// DispId gives each member a fixed dispatch number for late-bound COM callers, so
        /// renumbering a member changes which member existing callers reach.
        /// </summary>
        [DispId(0)]
        public clr.Channels.WebContentFormat GetMessageFormatForContentType(string contentType)
            => _WebContentTypeMapper.GetMessageFormatForContentType(contentType);

        [DispId(1)]
        public override string ToString()
            => _WebContentTypeMapper.ToString();

        [DispId(2)]
        public override bool Equals(object obj)
            => _WebContentTypeMapper.Equals(obj.UnwrapObject());
        
        [DispId(3)]
        public bool Equals(ClrObject obj)
            => _WebContentTypeMapper.Equals(obj.UnwrapObject());

        [DispId(4)]
        public override int GetHashCode()
            => _WebContentTypeMapper.GetHashCode();

        [DispId(5)]
        public Type GetType()
            => _WebContentTypeMapper.GetType();

        /// <summary>
        /// GetType above reports the wrapped mapper's type, while this returns the wrapper class's
        /// own runtime type through base.GetType.
        /// </summary>
        [DispId(6)]
        public Type GetWrappedType()
            => base.GetType();

        [DispId(7)]
        public object Unwrap()
            => _WebContentTypeMapper;

        [DispId(8)]
        public IntPtr AsPointer()
            => _WebContentTypeMapper.AsPointer();

        [DispId(9)]
        public ClrObject AsClrObject()
            => _WebContentTypeMapper.AsClrObject();
    }
}
