/*
 * Exposes a framework PortTypeCollection through a wrapper whose members, each tagged with a
 * dispatch id, forward to the one instance held in _PortTypeCollection. Port types cross the
 * boundary by cast: wrapper PortType values become framework PortType values on the way in and are
 * cast back on the way out. Implicit conversions let the wrapper, the framework collection and
 * ClrObject stand in for one another, and each maps null to null. The wrapper holds no state
 * besides that one reference, so all wrappers and views built on the same instance see the same
 * contents.
 */
using VallaRel.Common;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using System.Web.Services.Description;

namespace VallaRel.Web.Services.Description
{
    public class PortTypeCollection : IClrObject
    {
        /// <summary>
        /// The only state; every member reads or writes through it, and Unwrap hands out this same
        /// instance, so changes made on either side show on the other.
        /// </summary>
        private System.Web.Services.Description.PortTypeCollection _PortTypeCollection;

        public PortTypeCollection(System.Web.Services.Description.PortTypeCollection portTypeCollection)
        {
            _PortTypeCollection = portTypeCollection;
        }

        /// <summary>
        /// Unwraps the base-collection wrapper to the framework PortTypeCollection through
        /// ClrUtils.UnWrap, then delegates to the constructor above, so both constructors end up
        /// storing a single framework reference.
        /// </summary>
        public PortTypeCollection(VallaRel.Web.Services.Description.ServiceDescriptionBaseCollection servicedescriptionbasecollection) : this(ClrUtils.UnWrap<System.Web.Services.Description.PortTypeCollection>(servicedescriptionbasecollection))
        {
        }

        public static implicit operator PortTypeCollection(System.Web.Services.Description.PortTypeCollection portTypeCollection)
        {
            // The object cast makes this a plain reference check; a null collection becomes a null
            // wrapper rather than a wrapper holding null.
            if ((object)portTypeCollection != null)
            {
                return new PortTypeCollection(portTypeCollection);
            }
            return null;
        }

        public static implicit operator System.Web.Services.Description.PortTypeCollection(PortTypeCollection portTypeCollection)
        {
            if (portTypeCollection != null)
            {
                return portTypeCollection._PortTypeCollection;
            }
            return null;
        }

        public static implicit operator PortTypeCollection(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // The unwrapped object is cast directly, so a ClrObject carrying anything that is
                // not a PortTypeCollection makes the cast throw InvalidCastException.
                return new PortTypeCollection((System.Web.Services.Description.PortTypeCollection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(PortTypeCollection portTypeCollection)
        {
            if (portTypeCollection != null)
            {
                // Wraps the inner framework collection rather than this wrapper, so the ClrObject
                // is built from the same instance that Unwrap returns.
                return ClrUtils.AsClrObject(portTypeCollection._PortTypeCollection);
            }
            return null;
        }

        [DispId(0)]
        public PortType this[int index]
        {
            get
            {
                return (PortType)_PortTypeCollection[index];
            }
            set
            {
                _PortTypeCollection[index] = (System.Web.Services.Description.PortType)value;
            }
        }

        /// <summary>
        /// Lookup by port type name is read-only because there is no setter; to replace an item by
        /// name, find it here, take its IndexOf and then use the int indexer.
        /// </summary>
        [DispId(1)]
        public PortType this[string name]
        {
            get
            {
                return (PortType)_PortTypeCollection[name];
            }
        }

        [DispId(2)]
        public int Capacity
        {
            get
            {
                return _PortTypeCollection.Capacity;
            }
            set
            {
                _PortTypeCollection.Capacity = value;
            }
        }

        [DispId(3)]
        public int Count
        {
            get
            {
                return _PortTypeCollection.Count;
            }
        }

        [DispId(4)]
        public int Add(PortType portType)
        {
            // Returns the position the framework collection assigned, which is the index the int
            // indexer and RemoveAt accept.
            return _PortTypeCollection.Add((System.Web.Services.Description.PortType)portType);
        }

        [DispId(5)]
        public void Insert(int index, PortType portType)
        {
            _PortTypeCollection.Insert(index, (System.Web.Services.Description.PortType)portType);
        }

        [DispId(6)]
        public int IndexOf(PortType portType)
        {
            return _PortTypeCollection.IndexOf((System.Web.Services.Description.PortType)portType);
        }

        [DispId(7)]
        public bool Contains(PortType portType)
        {
            return _PortTypeCollection.Contains((System.Web.Services.Description.PortType)portType);
        }

        [DispId(8)]
        public void Remove(PortType portType)
        {
            _PortTypeCollection.Remove((System.Web.Services.Description.PortType)portType);
        }

        [DispId(9)]
        public void CopyTo(PortTypeArray array, int index)
        {
            // The PortTypeArray is cast to a framework PortType[], and index is the first slot
            // written in that destination, which needs room for Count items from there.
            _PortTypeCollection.CopyTo((System.Web.Services.Description.PortType[])array, index);
        }

        [DispId(10)]
        public void Clear()
        {
            _PortTypeCollection.Clear();
        }

        [DispId(11)]
        public void RemoveAt(int index)
        {
            _PortTypeCollection.RemoveAt(index);
        }

        [DispId(12)]
        public IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_PortTypeCollection.GetEnumerator());
        }

        [DispId(13)]
        public override string ToString()
        {
            return _PortTypeCollection.ToString();
        }

        [DispId(14)]
        public override bool Equals(object obj)
        {
            // Both Equals overloads unwrap the argument first and then defer to the wrapped
            // collection's own Equals, and GetHashCode uses the same instance, so equality and
            // hashing follow the framework object rather than this wrapper.
            return _PortTypeCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _PortTypeCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(16)]
        public override int GetHashCode()
        {
            return _PortTypeCollection.GetHashCode();
        }

        [DispId(17)]
        public ServiceDescriptionBaseCollection AsServiceDescriptionBaseCollection()
        {
            // Each As method hands the same inner collection to ClrUtils.Wrap under another base
            // type or interface.
            return ClrUtils.Wrap<ServiceDescriptionBaseCollection>(_PortTypeCollection);
        }

        [DispId(18)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_PortTypeCollection);
        }

        [DispId(19)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_PortTypeCollection);
        }

        [DispId(20)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_PortTypeCollection);
        }

        [DispId(21)]
        public Type GetType()
        {
            // Reports the type of the wrapped framework collection, while GetWrappedType below
            // reports this wrapper class's own runtime type through object.GetType.
            return (Type)_PortTypeCollection.GetType();
        }

        [DispId(22)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(23)]
        public object Unwrap()
        {
            return _PortTypeCollection;
        }

        [DispId(24)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PortTypeCollection);
        }

        [DispId(25)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PortTypeCollection);
        }
    }
}
