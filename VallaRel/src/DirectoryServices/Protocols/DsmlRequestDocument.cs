/*
 * Wraps a framework DsmlRequestDocument, the ordered list of directory requests that becomes a
 * DSML batch request. It forwards the list operations, batch options and XML output to the one
 * instance it holds. Requests cross the boundary by cast: Add, Insert, Contains, IndexOf, Remove
 * and the indexer setter convert each DirectoryRequest wrapper to the framework type on the way
 * in, and the indexer getter converts it back on the way out. Batch options are framework enum
 * values passed through unchanged, and every implicit conversion maps null to null.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Xml;
using System.Runtime.InteropServices;
namespace VallaRel.DirectoryServices.Protocols
{
    public class DsmlRequestDocument : IClrObject
    {
        private System.DirectoryServices.Protocols.DsmlRequestDocument _DsmlRequestDocument;

        /// <summary>
        /// No null check, so a wrapper over null throws NullReferenceException from any member.
        /// </summary>
        public DsmlRequestDocument(System.DirectoryServices.Protocols.DsmlRequestDocument dsmlRequestDocument)
        {
            _DsmlRequestDocument = dsmlRequestDocument;
        }

        /// <summary>
        /// Starts an empty framework document, so Count is 0 until Add or Insert is called.
        /// </summary>
        public DsmlRequestDocument()
        {
            _DsmlRequestDocument = new System.DirectoryServices.Protocols.DsmlRequestDocument();
        }
        /// <summary>
        /// Narrows a DsmlDocument wrapper by unwrapping it to the framework request document and
        /// delegating to the first constructor.
        /// </summary>
        public DsmlRequestDocument(DsmlDocument dsmldocument):
            this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.DsmlRequestDocument>(dsmldocument))
        {
        }

        public static implicit operator DsmlRequestDocument(System.DirectoryServices.Protocols.DsmlRequestDocument dsmlRequestDocument)
        {
            if (dsmlRequestDocument != null)
            {
                return new DsmlRequestDocument(dsmlRequestDocument);
            }

            return null;
        }

        public static implicit operator System.DirectoryServices.Protocols.DsmlRequestDocument(DsmlRequestDocument dsmlRequestDocument)
        {
            if (dsmlRequestDocument != null)
            {
                // Returns the held instance itself, so requests added through the wrapper are
                // present in what the caller receives.
                return dsmlRequestDocument._DsmlRequestDocument;
            }

            return null;
        }

        public static implicit operator DsmlRequestDocument(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // A ClrObject holding anything other than a framework request document fails this
                // cast with InvalidCastException.
                return new DsmlRequestDocument((System.DirectoryServices.Protocols.DsmlRequestDocument)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(DsmlRequestDocument dsmlRequestDocument)
        {
            if (dsmlRequestDocument != null)
            {
                return ClrUtils.AsClrObject((System.DirectoryServices.Protocols.DsmlRequestDocument)dsmlRequestDocument._DsmlRequestDocument);
            }

            return null;
        }

        /// <summary>
        /// DocumentProcessing, ResponseOrder and ErrorProcessing are framework enums exposed
        /// without a wrapper, so callers pass System.DirectoryServices.Protocols values directly.
        /// </summary>
        [DispId(0)]
        public System.DirectoryServices.Protocols.DsmlDocumentProcessing DocumentProcessing
        {
            get
            {
                return _DsmlRequestDocument.DocumentProcessing;
            }
            set
            {
                _DsmlRequestDocument.DocumentProcessing = value;
            }
        }

        [DispId(1)]
        public System.DirectoryServices.Protocols.DsmlResponseOrder ResponseOrder
        {
            get
            {
                return _DsmlRequestDocument.ResponseOrder;
            }
            set
            {
                _DsmlRequestDocument.ResponseOrder = value;
            }
        }

        [DispId(2)]
        public System.DirectoryServices.Protocols.DsmlErrorProcessing ErrorProcessing
        {
            get
            {
                return _DsmlRequestDocument.ErrorProcessing;
            }
            set
            {
                _DsmlRequestDocument.ErrorProcessing = value;
            }
        }

        /// <summary>
        /// Kept on the framework document, which uses it when ToXml builds the batch request.
        /// </summary>
        [DispId(3)]
        public string RequestId
        {
            get
            {
                return _DsmlRequestDocument.RequestId;
            }
            set
            {
                _DsmlRequestDocument.RequestId = value;
            }
        }

        [DispId(4)]
        public int Count
        {
            get
            {
                return _DsmlRequestDocument.Count;
            }
        }

        /// <summary>
        /// The index goes straight to the framework list, so range checks and their exceptions come
        /// from there. The getter casts the stored request to this library's DirectoryRequest, and
        /// the setter casts the other way.
        /// </summary>
        [DispId(5)]
        public DirectoryRequest this[int index]{get{return(DirectoryRequest)_DsmlRequestDocument[index];}set{_DsmlRequestDocument[index] = (System.DirectoryServices.Protocols.DirectoryRequest)value;}}

        [DispId(6)]
        public IEnumerator GetEnumerator()
        {
            // The framework enumerator is passed through ClrUtils.Wrap, and unlike the indexer no
            // DirectoryRequest cast is applied to its items here.
            return ClrUtils.Wrap<IEnumerator>(_DsmlRequestDocument.GetEnumerator());
        }
        [DispId(7)]
        public int Add(DirectoryRequest request)
        {
            // Returns the position at which the framework list stored the request. For example,
            // the first Add on an empty document returns 0 and Count becomes 1.
            return _DsmlRequestDocument.Add((System.DirectoryServices.Protocols.DirectoryRequest)request);
        }

        [DispId(8)]
        public void Clear()
        {
            _DsmlRequestDocument.Clear();
        }

        [DispId(9)]
        public bool Contains(DirectoryRequest value)
        {
            return _DsmlRequestDocument.Contains((System.DirectoryServices.Protocols.DirectoryRequest)value);
        }

        [DispId(10)]
        public int IndexOf(DirectoryRequest value)
        {
            // Matches against the framework request produced by the cast, and returns -1 when no
            // such request is in the list.
            return _DsmlRequestDocument.IndexOf((System.DirectoryServices.Protocols.DirectoryRequest)value);
        }

        [DispId(11)]
        public void Insert(int index, DirectoryRequest value)
        {
            // Requests at index and after move up one place, and an index above Count is rejected
            // by the framework list.
            _DsmlRequestDocument.Insert(index, (System.DirectoryServices.Protocols.DirectoryRequest)value);
        }

        [DispId(12)]
        public void Remove(DirectoryRequest value)
        {
            _DsmlRequestDocument.Remove((System.DirectoryServices.Protocols.DirectoryRequest)value);
        }

        [DispId(13)]
        public void RemoveAt(int index)
        {
            _DsmlRequestDocument.RemoveAt(index);
        }

        [DispId(14)]
        public void CopyTo(DirectoryRequestArray value, int i)
        {
            // The DirectoryRequestArray is cast to a framework DirectoryRequest[], and the
            // framework copies its requests into that array starting at position i. For example, 3
            // requests copied with i = 2 need an array of at least 5 slots.
            _DsmlRequestDocument.CopyTo((System.DirectoryServices.Protocols.DirectoryRequest[])value, i);
        }

        [DispId(15)]
        public XmlDocument ToXml()
        {
            // Builds the DSML batch request from the current requests and options, so call it
            // after the list and settings are complete.
            return (XmlDocument)_DsmlRequestDocument.ToXml();
        }

        [DispId(16)]
        public override string ToString()
        {
            return _DsmlRequestDocument.ToString();
        }

        [DispId(17)]
        public override bool Equals(object obj)
        {
            return _DsmlRequestDocument.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(18)]
        public bool Equals(ClrObject obj)
        {
            return _DsmlRequestDocument.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(19)]
        public override int GetHashCode()
        {
            return _DsmlRequestDocument.GetHashCode();
        }

        [DispId(20)]
        public DsmlDocument AsDsmlDocument()
        {
            // Each As method hands the same framework instance to ClrUtils.Wrap under a different
            // interface or base-type wrapper.
            return ClrUtils.Wrap<DsmlDocument>(_DsmlRequestDocument);
        }

        [DispId(21)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_DsmlRequestDocument);
        }

        [DispId(22)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_DsmlRequestDocument);
        }

        [DispId(23)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_DsmlRequestDocument);
        }

        [DispId(24)]
        public Type GetType()
        {
            return (Type)_DsmlRequestDocument.GetType();
        }

        [DispId(25)]
        public Type GetWrappedType()
        {
            // Reports the wrapper's own class because base.GetType() runs on this object, while
            // GetType reports the framework class.
            return (Type)base.GetType();
        }

        [DispId(26)]
        public object Unwrap()
        {
            return _DsmlRequestDocument;
        }

        [DispId(27)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DsmlRequestDocument);
        }

        [DispId(28)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DsmlRequestDocument);
        }
    }
}
