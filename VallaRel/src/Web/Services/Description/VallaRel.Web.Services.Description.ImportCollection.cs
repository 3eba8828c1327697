/*
 * Wraps a System.Web.Services.Description.ImportCollection so that ClrObject-based and COM callers
 * can use it, forwarding every member to the single field and converting Import values between the
 * wrapper and library types on the way in and out. Implicit operators move between this wrapper,
 * the library collection and ClrObject. The As methods hand out further wrappers over the same
 * collection instance, so changes made through any of them are shared.
 */
namespace VallaRel.Web.Services.Description
{
    public class ImportCollection : IClrObject
    {
        /// <summary>
        /// Held by reference, and this wrapper adds no state of its own, so Count, order and
        /// contents are exactly those of the library collection.
        /// </summary>
        private System.Web.Services.Description.ImportCollection _ImportCollection;

        public ImportCollection(System.Web.Services.Description.ImportCollection importCollection)
        {
            _ImportCollection = importCollection;
        }

        /// <summary>
        /// Unwraps the base-collection wrapper with ClrUtils.UnWrap, then runs the main
        /// constructor.
        /// </summary>
        public ImportCollection(ServiceDescriptionBaseCollection servicedescriptionbasecollection)
            : this(Common.ClrUtils.UnWrap<System.Web.Services.Description.ImportCollection>(servicedescriptionbasecollection))
        { }

        public static implicit operator ImportCollection(System.Web.Services.Description.ImportCollection importCollection)
        {
            return importCollection == null ?
                (ImportCollection)null : new ImportCollection(importCollection);
        }

        public static implicit operator System.Web.Services.Description.ImportCollection(ImportCollection importCollection)
        {
            return importCollection == null ?
                (System.Web.Services.Description.ImportCollection)null : importCollection._ImportCollection;
        }

        /// <summary>
        /// The unwrapped object must be a library ImportCollection, and anything else throws
        /// InvalidCastException; a null ClrObject maps to null.
        /// </summary>
        public static implicit operator ImportCollection(ClrObject rObject)
        {
            return rObject == null ?
                (ImportCollection)null : new ImportCollection((System.Web.Services.Description.ImportCollection)Common.ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Unlike ImportArray's conversion to ClrObject, this passes the inner collection, not the
        /// wrapper, to ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(ImportCollection importCollection)
        {
            return importCollection == null ?
                (ClrObject)null : Common.ClrUtils.AsClrObject(importCollection._ImportCollection);
        }

        [System.Runtime.InteropServices.DispId(0)]
        public Import this[int index]
        {
            get { return (Import)_ImportCollection[index]; }
            set { _ImportCollection[index] = (System.Web.Services.Description.Import)value; }
        }

        /// <summary>
        /// Capacity is storage reserved ahead of Count; setting it below Count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int Capacity
        {
            get { return _ImportCollection.Capacity; }
            set { _ImportCollection.Capacity = value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get { return _ImportCollection.Count; }
        }

        /// <summary>
        /// Appends and returns the new element's index, e.g. 3 when the collection held three
        /// imports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Add(Import import)
        {
            return _ImportCollection.Add((System.Web.Services.Description.Import)import);
        }

        /// <summary>
        /// Elements from index onward move up one place; index may equal Count, which appends.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void Insert(int index, Import import)
        {
            _ImportCollection.Insert(index, (System.Web.Services.Description.Import)import);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public int IndexOf(Import import)
        {
            return _ImportCollection.IndexOf((System.Web.Services.Description.Import)import);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Contains(Import import)
        {
            return _ImportCollection.Contains((System.Web.Services.Description.Import)import);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void Remove(Import import)
        {
            _ImportCollection.Remove((System.Web.Services.Description.Import)import);
        }

        /// <summary>
        /// The ImportArray is converted to its backing Import[], so the elements land in that
        /// shared array, which needs at least index + Count slots.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void CopyTo(ImportArray array, int index)
        {
            _ImportCollection.CopyTo((System.Web.Services.Description.Import[])array, index);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void Clear()
        {
            _ImportCollection.Clear();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void RemoveAt(int index)
        {
            _ImportCollection.RemoveAt(index);
        }

        /// <summary>
        /// The wrapped enumerator walks the live collection, so an Add, Insert or Remove during
        /// enumeration invalidates it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Collections.IEnumerator GetEnumerator()
        {
            return Common.ClrUtils.Wrap<Collections.IEnumerator>(_ImportCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _ImportCollection.ToString();
        }

       /// <summary>
       /// The argument goes through ClrUtils.UnwrapObject first, so equality is decided by the
       /// inner collection's Equals; GetHashCode also delegates to it, which keeps the two
       /// consistent.
       /// </summary>
       [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            return _ImportCollection.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _ImportCollection.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

       [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return _ImportCollection.GetHashCode();
        }

        /// <summary>
        /// Each As method wraps the same inner collection, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public ServiceDescriptionBaseCollection AsServiceDescriptionBaseCollection()
        {
            return Common.ClrUtils.Wrap<ServiceDescriptionBaseCollection>(_ImportCollection);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Collections.IList AsIList()
        {
            return Common.ClrUtils.Wrap<Collections.IList>(_ImportCollection);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Collections.ICollection AsICollection()
        {
            return Common.ClrUtils.Wrap<Collections.ICollection>(_ImportCollection);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public Collections.IEnumerable AsIEnumerable()
        {
            return Common.ClrUtils.Wrap<Collections.IEnumerable>(_ImportCollection);
        }

        /// <summary>
        /// Reports the inner collection's type, while GetWrappedType reports this wrapper's runtime
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public new Type GetType()
        {
            return _ImportCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public object Unwrap()
        {
            return _ImportCollection;
        }

        [System.Runtime.InteropServices.DispId(23)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ImportCollection);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ImportCollection);
        }
    }
}
