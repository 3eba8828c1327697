/*
 * Wraps a framework mail attachment collection so COM clients can use it by dispatch ID, and
 * forwards each list operation to the one collection it holds. Implicit conversions move values
 * between the wrapper, the framework collection and ClrObject, and turn null into null. The As
 * methods hand back that same collection under other interface wrappers. Because the wrapper keeps
 * no state beyond that reference, a change made through any view shows up in all of them.
 */
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Mail
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM sees only the
    /// implemented interfaces and the DispId numbers below, which clients bind to.
    /// </summary>
    [ComVisible(true)]
    [Guid("CCFFBB4F-6DE9-4DB1-A91A-F85AF0440F1D")]
    [ProgId("VallaRel.Net.Mail.AttachmentCollection")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AttachmentCollection : IClrObject
    {
        /// <summary>
        /// The single framework collection that every member forwards to; the constructors do not
        /// check it for null, and the members dereference it directly.
        /// </summary>
        private System.Net.Mail.AttachmentCollection _AttachmentCollection;

        public AttachmentCollection(System.Net.Mail.AttachmentCollection attachmentCollection)
        {
            _AttachmentCollection = attachmentCollection;
        }

        /// <summary>
        /// Takes the collection back out of a generic wrapper, then hands it to the first
        /// constructor.
        /// </summary>
        public AttachmentCollection(GenericCollection collection) : this(ClrUtils.UnWrap<System.Net.Mail.AttachmentCollection>(collection)) { }

        public static implicit operator AttachmentCollection(System.Net.Mail.AttachmentCollection attachmentCollection)
        {
            if (attachmentCollection != null)
            {
                return new AttachmentCollection(attachmentCollection);
            }
            return null;
        }

        public static implicit operator System.Net.Mail.AttachmentCollection(AttachmentCollection attachmentCollection)
        {
            if (attachmentCollection != null)
            {
                return attachmentCollection._AttachmentCollection;
            }
            return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is not a
        /// framework attachment collection.
        /// </summary>
        public static implicit operator AttachmentCollection(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new AttachmentCollection((System.Net.Mail.AttachmentCollection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(AttachmentCollection attachmentCollection)
        {
            if (attachmentCollection != null)
            {
                return ClrUtils.AsClrObject(attachmentCollection._AttachmentCollection);
            }
            return null;
        }

        [DispId(0)]
        public int Count => _AttachmentCollection.Count;

        [DispId(1)]
        public Attachment this[int index]
        {
            get
            {
                // The index must be from 0 to Count - 1, otherwise the framework collection
                // throws.
                return _AttachmentCollection[index];
            }
            set
            {
                _AttachmentCollection[index] = value;
            }
        }

        [DispId(2)]
        public void Dispose()
        {
            _AttachmentCollection.Dispose();
        }

        [DispId(3)]
        public void Add(Attachment item)
        {
            _AttachmentCollection.Add(item);
        }

        [DispId(4)]
        public void Clear()
        {
            _AttachmentCollection.Clear();
        }

        /// <summary>
        /// Copying starts at index in the destination, so with Count 3 and index 2 the array needs
        /// at least 5 slots or the framework call throws.
        /// </summary>
        [DispId(5)]
        public void CopyTo(AttachmentArray array, int index)
        {
            _AttachmentCollection.CopyTo(array, index);
        }

        [DispId(6)]
        public bool Contains(Attachment item)
        {
            return _AttachmentCollection.Contains(item);
        }

        [DispId(7)]
        public GenericIEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<GenericIEnumerator>(_AttachmentCollection.GetEnumerator());
        }

        /// <summary>
        /// Returns -1 when the item is not present.
        /// </summary>
        [DispId(8)]
        public int IndexOf(Attachment item)
        {
            return _AttachmentCollection.IndexOf(item);
        }

        /// <summary>
        /// The index may equal Count, which appends: with 2 items, Insert(2, x) adds at the end and
        /// Insert(3, x) throws.
        /// </summary>
        [DispId(9)]
        public void Insert(int index, Attachment item)
        {
            _AttachmentCollection.Insert(index, item);
        }

        /// <summary>
        /// Returns false instead of throwing when the item is absent.
        /// </summary>
        [DispId(10)]
        public bool Remove(Attachment item)
        {
            return _AttachmentCollection.Remove(item);
        }

        [DispId(11)]
        public void RemoveAt(int index)
        {
            _AttachmentCollection.RemoveAt(index);
        }

        [DispId(12)]
        public override string ToString()
        {
            return _AttachmentCollection.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so a wrapper or ClrObject around the same collection
        /// compares as the collection itself; GetHashCode also defers to the collection, which
        /// keeps the two consistent.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            return _AttachmentCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _AttachmentCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _AttachmentCollection.GetHashCode();
        }

        /// <summary>
        /// Each As method returns the same underlying collection in a different wrapper, not a
        /// copy, for clients that need it as another type.
        /// </summary>
        [DispId(16)]
        public GenericCollection AsGenericCollection()
        {
            return ClrUtils.Wrap<GenericCollection>(_AttachmentCollection);
        }

        [DispId(17)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_AttachmentCollection);
        }

        [DispId(18)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_AttachmentCollection);
        }

        [DispId(19)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_AttachmentCollection);
        }

        [DispId(20)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_AttachmentCollection);
        }

        /// <summary>
        /// Hides object.GetType so COM callers see the framework collection's type, while
        /// GetWrappedType below returns this wrapper's own type through base.GetType.
        /// </summary>
        [DispId(21)]
        public new Type GetType()
        {
            return _AttachmentCollection.GetType();
        }

        [DispId(22)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(23)]
        public object Unwrap()
        {
            return _AttachmentCollection;
        }

        [DispId(24)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AttachmentCollection);
        }

        [DispId(25)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AttachmentCollection);
        }
    }
}
