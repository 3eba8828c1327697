/*
 * Wraps a framework DsmlResponseDocument, the read-only list of directory responses returned for a
 * DSML request. It forwards status flags, request id, count, indexer, enumeration and XML output
 * to the one instance it holds. There is no parameterless constructor, so an instance comes only
 * from wrapping an existing framework document, either directly or by implicit conversion.
 * Responses leave through a cast to this library's DirectoryResponse type, and every implicit
 * operator maps null to null.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Xml;
using System.Runtime.InteropServices;
namespace VallaRel.DirectoryServices.Protocols
{
    public class DsmlResponseDocument : IClrObject
    {
        private System.DirectoryServices.Protocols.DsmlResponseDocument _DsmlResponseDocument;

        /// <summary>
        /// No null check, so a wrapper over null throws NullReferenceException from any member.
        /// </summary>
        public DsmlResponseDocument(System.DirectoryServices.Protocols.DsmlResponseDocument dsmlResponseDocument)
        {
            _DsmlResponseDocument = dsmlResponseDocument;
        }
        /// <summary>
        /// Narrows a DsmlDocument wrapper by unwrapping it to the framework response document.
        /// </summary>
        public DsmlResponseDocument(DsmlDocument dsmldocument):
            this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.DsmlResponseDocument>(dsmldocument))
        {
        }

        public static implicit operator DsmlResponseDocument(System.DirectoryServices.Protocols.DsmlResponseDocument dsmlResponseDocument)
        {
            if (dsmlResponseDocument != null)
            {
                return new DsmlResponseDocument(dsmlResponseDocument);
            }

            return null;
        }

        public static implicit operator System.DirectoryServices.Protocols.DsmlResponseDocument(DsmlResponseDocument dsmlResponseDocument)
        {
            if (dsmlResponseDocument != null)
            {
                // Returns the held instance itself rather than a new document.
                return dsmlResponseDocument._DsmlResponseDocument;
            }

            return null;
        }

        public static implicit operator DsmlResponseDocument(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // A ClrObject holding another type fails this cast with InvalidCastException.
                return new DsmlResponseDocument((System.DirectoryServices.Protocols.DsmlResponseDocument)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(DsmlResponseDocument dsmlResponseDocument)
        {
            if (dsmlResponseDocument != null)
            {
                return ClrUtils.AsClrObject((System.DirectoryServices.Protocols.DsmlResponseDocument)dsmlResponseDocument._DsmlResponseDocument);
            }

            return null;
        }

        /// <summary>
        /// Read from the framework document on each access. IsErrorResponse and IsOperationError
        /// are separate checks, so code looking for failures tests both.
        /// </summary>
        [DispId(0)]
        public bool IsErrorResponse
        {
            get
            {
                return _DsmlResponseDocument.IsErrorResponse;
            }
        }

        [DispId(1)]
        public bool IsOperationError
        {
            get
            {
                return _DsmlResponseDocument.IsOperationError;
            }
        }

        /// <summary>
        /// Read-only, because the id comes from the framework response document.
        /// </summary>
        [DispId(2)]
        public string RequestId
        {
            get
            {
                return _DsmlResponseDocument.RequestId;
            }
        }

        [DispId(3)]
        public int Count
        {
            get
            {
                return _DsmlResponseDocument.Count;
            }
        }

        /// <summary>
        /// Read-only, with the index passed straight to the framework, which does the range check;
        /// each response is cast to this library's DirectoryResponse.
        /// </summary>
        [DispId(4)]
        public DirectoryResponse this[int index]{get{return(DirectoryResponse)_DsmlResponseDocument[index];}}

        [DispId(5)]
        public XmlDocument ToXml()
        {
            return (XmlDocument)_DsmlResponseDocument.ToXml();
        }

        [DispId(6)]
        public IEnumerator GetEnumerator()
        {
            // The framework enumerator is wrapped as is, and no DirectoryResponse cast is applied
            // to its items here.
            return ClrUtils.Wrap<IEnumerator>(_DsmlResponseDocument.GetEnumerator());
        }
        [DispId(7)]
        public void CopyTo(DirectoryResponseArray value, int i)
        {
            // The wrapper array is cast to a framework DirectoryResponse[], and the responses are
            // copied into it starting at position i. For example, 2 responses with i = 1 need an
            // array of at least 3 slots.
            _DsmlResponseDocument.CopyTo((System.DirectoryServices.Protocols.DirectoryResponse[])value, i);
        }

        [DispId(8)]
        public override string ToString()
        {
            return _DsmlResponseDocument.ToString();
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            return _DsmlResponseDocument.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _DsmlResponseDocument.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _DsmlResponseDocument.GetHashCode();
        }

        [DispId(12)]
        public DsmlDocument AsDsmlDocument()
        {
            // These As methods pass the same framework instance to ClrUtils.Wrap under a base-type
            // or interface wrapper.
            return ClrUtils.Wrap<DsmlDocument>(_DsmlResponseDocument);
        }

        [DispId(13)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_DsmlResponseDocument);
        }

        [DispId(14)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_DsmlResponseDocument);
        }

        [DispId(15)]
        public Type GetType()
        {
            // Reports the framework class of the held document.
            return (Type)_DsmlResponseDocument.GetType();
        }

        [DispId(16)]
        public Type GetWrappedType()
        {
            // base.GetType() runs on the wrapper, so this reports the wrapper class and not the
            // framework one.
            return (Type)base.GetType();
        }

        [DispId(17)]
        public object Unwrap()
        {
            return _DsmlResponseDocument;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DsmlResponseDocument);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DsmlResponseDocument);
        }
    }
}
