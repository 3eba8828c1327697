/*
 * Wraps one System.DirectoryServices.Protocols.DirectoryAttributeModification so it can be built
 * and edited through members with fixed dispatch identifiers. Operation and Name describe the
 * change, while the remaining members treat the object as an ordered list of values. Typed Add and
 * Insert overloads take byte arrays, strings or Uris, and lookups unwrap their argument before
 * searching. Every call forwards to the held instance. The As* methods return wrapped views of
 * that same instance as a DirectoryAttribute or as list, collection and enumerable interfaces.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.Protocols
{
    public class DirectoryAttributeModification : IClrObject
    {
        /// <summary>
        /// The one held modification: both properties and every value-list operation act on it
        /// directly, so it must not be null.
        /// </summary>
        private global::System.DirectoryServices.Protocols.DirectoryAttributeModification _DirectoryAttributeModification;
        public DirectoryAttributeModification(global::System.DirectoryServices.Protocols.DirectoryAttributeModification directoryAttributeModification)
            : base()
        {
            _DirectoryAttributeModification = directoryAttributeModification;
        }
        public DirectoryAttributeModification()
            : base()
        {
            _DirectoryAttributeModification = new global::System.DirectoryServices.Protocols.DirectoryAttributeModification();
        }
        /// <summary>
        /// This chains through ClrUtils.UnWrap asked for a DirectoryAttributeModification, so the
        /// DirectoryAttribute wrapper passed in should hold a modification rather than a plain
        /// attribute.
        /// </summary>
        public DirectoryAttributeModification(DirectoryAttribute directoryattribute)
            : this(ClrUtils.UnWrap<global::System.DirectoryServices.Protocols.DirectoryAttributeModification>(directoryattribute))
        {
        }
        public static implicit operator DirectoryAttributeModification(global::System.DirectoryServices.Protocols.DirectoryAttributeModification directoryAttributeModification)
        {
            if (directoryAttributeModification != null)
                return new DirectoryAttributeModification(directoryAttributeModification);
            return null;
        }
        public static implicit operator global::System.DirectoryServices.Protocols.DirectoryAttributeModification(DirectoryAttributeModification directoryAttributeModification)
        {
            if (directoryAttributeModification != null)
                return directoryAttributeModification._DirectoryAttributeModification;
            return null;
        }
        public static implicit operator DirectoryAttributeModification(ClrObject rObject)
        {
            if (rObject != null)
                return new DirectoryAttributeModification((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(DirectoryAttributeModification directoryAttributeModification)
        {
            if (directoryAttributeModification != null)
                return ClrUtils.AsClrObject(directoryAttributeModification._DirectoryAttributeModification);
            return null;
        }
        /// <summary>
        /// Stored directly in the held object as the library's DirectoryAttributeOperation enum,
        /// not as a wrapped type.
        /// </summary>
        [DispId(0)]
        public global::System.DirectoryServices.Protocols.DirectoryAttributeOperation Operation
        {
            get
            {
                return _DirectoryAttributeModification.Operation;
            }
            set
            {
                _DirectoryAttributeModification.Operation = value;
            }
        }

        [DispId(1)]
        public string Name
        {
            get
            {
                return _DirectoryAttributeModification.Name;
            }
            set
            {
                _DirectoryAttributeModification.Name = value;
            }
        }

        /// <summary>
        /// Valid indexes run from 0 to Count - 1, and the underlying list rejects anything outside
        /// that range; values come back as the raw stored objects, not wrapped.
        /// </summary>
        [DispId(2)]
        public object this[int index]
        {
            get
            {
                return _DirectoryAttributeModification[index];
            }
            set
            {
                _DirectoryAttributeModification[index] = value;
            }
        }

        /// <summary>
        /// Capacity is the room reserved in the underlying list, not the number of values held;
        /// Count gives that number.
        /// </summary>
        [DispId(3)]
        public int Capacity
        {
            get
            {
                return _DirectoryAttributeModification.Capacity;
            }
            set
            {
                _DirectoryAttributeModification.Capacity = value;
            }
        }

        [DispId(4)]
        public int Count
        {
            get
            {
                return _DirectoryAttributeModification.Count;
            }
        }

        /// <summary>
        /// The Type wrapper is cast to System.Type for the library call that converts the stored
        /// values to that type, and the result is cast to ObjectArray.
        /// </summary>
        [DispId(5)]
        public ObjectArray GetValues(Type valuesType)
        {
            return (ObjectArray)_DirectoryAttributeModification.GetValues((global::System.Type)valuesType);
        }

        /// <summary>
        /// Each Add overload returns the index where the value landed: on an empty modification the
        /// first Add returns 0 and Count becomes 1, and the next Add returns 1.
        /// </summary>
        [DispId(6)]
        public int Add(ByteArray value)
        {
            return _DirectoryAttributeModification.Add((byte[])value);
        }

        [DispId(7)]
        public int Add(string value)
        {
            return _DirectoryAttributeModification.Add(value);
        }

        [DispId(8)]
        public int Add(Uri value)
        {
            return _DirectoryAttributeModification.Add((global::System.Uri)value);
        }

        /// <summary>
        /// The ObjectArray is cast to object[], and its elements are added in order after the
        /// existing values.
        /// </summary>
        [DispId(9)]
        public void AddRange(ObjectArray values)
        {
            _DirectoryAttributeModification.AddRange((object[])values);
        }

        /// <summary>
        /// Unwrapping first means a wrapper passed in is matched by the object it holds, not by the
        /// wrapper itself; IndexOf and Remove below do the same.
        /// </summary>
        [DispId(10)]
        public bool Contains(object value)
        {
            return _DirectoryAttributeModification.Contains(ClrUtils.UnwrapObject(value));
        }

        [DispId(11)]
        public bool Contains(ClrObject value)
        {
            return _DirectoryAttributeModification.Contains(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// index is the position in the target array that receives the first copied value.
        /// </summary>
        [DispId(12)]
        public void CopyTo(ObjectArray array, int index)
        {
            _DirectoryAttributeModification.CopyTo((object[])array, index);
        }

        /// <summary>
        /// Returns the zero-based position of the first match, or -1 when the value is absent, so
        /// any lookup on an empty modification gives -1.
        /// </summary>
        [DispId(13)]
        public int IndexOf(object value)
        {
            return _DirectoryAttributeModification.IndexOf(ClrUtils.UnwrapObject(value));
        }

        [DispId(14)]
        public int IndexOf(ClrObject value)
        {
            return _DirectoryAttributeModification.IndexOf(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Insert puts the value at index and moves later values up one place: inserting x at 0
        /// into [a, b] gives [x, a, b], and index may equal Count to append.
        /// </summary>
        [DispId(15)]
        public void Insert(int index, ByteArray value)
        {
            _DirectoryAttributeModification.Insert(index, (byte[])value);
        }

        [DispId(16)]
        public void Insert(int index, string value)
        {
            _DirectoryAttributeModification.Insert(index, value);
        }

        [DispId(17)]
        public void Insert(int index, Uri value)
        {
            _DirectoryAttributeModification.Insert(index, (global::System.Uri)value);
        }

        /// <summary>
        /// Only the first value equal to the unwrapped argument is removed.
        /// </summary>
        [DispId(18)]
        public void Remove(object value)
        {
            _DirectoryAttributeModification.Remove(ClrUtils.UnwrapObject(value));
        }

        [DispId(19)]
        public void Remove(ClrObject value)
        {
            _DirectoryAttributeModification.Remove(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Empties only the value list; Name and Operation are separate properties and keep their
        /// values.
        /// </summary>
        [DispId(20)]
        public void Clear()
        {
            _DirectoryAttributeModification.Clear();
        }

        /// <summary>
        /// Later values shift down one place, so removing index 0 from [a, b, c] leaves [b, c].
        /// </summary>
        [DispId(21)]
        public void RemoveAt(int index)
        {
            _DirectoryAttributeModification.RemoveAt(index);
        }

        /// <summary>
        /// The library's own enumerator is wrapped, and changing the list while enumerating
        /// invalidates it.
        /// </summary>
        [DispId(22)]
        public Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<Collections.IEnumerator>(_DirectoryAttributeModification.GetEnumerator());
        }

        [DispId(23)]
        public override string ToString()
        {
            return _DirectoryAttributeModification.ToString();
        }

        [DispId(24)]
        public override bool Equals(object obj)
        {
            return _DirectoryAttributeModification.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(25)]
        public bool Equals(ClrObject obj)
        {
            return _DirectoryAttributeModification.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(26)]
        public override int GetHashCode()
        {
            return _DirectoryAttributeModification.GetHashCode();
        }

        /// <summary>
        /// Each As* method passes the held instance itself to ClrUtils.Wrap, giving views of this
        /// same modification typed as its base class or as an interface.
        /// </summary>
        [DispId(27)]
        public DirectoryAttribute AsDirectoryAttribute()
        {
            return ClrUtils.Wrap<DirectoryAttribute>(_DirectoryAttributeModification);
        }

        [DispId(28)]
        public Collections.IList AsIList()
        {
            return ClrUtils.Wrap<Collections.IList>(_DirectoryAttributeModification);
        }

        [DispId(29)]
        public Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<Collections.ICollection>(_DirectoryAttributeModification);
        }

        [DispId(30)]
        public Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<Collections.IEnumerable>(_DirectoryAttributeModification);
        }

        /// <summary>
        /// Reports the held modification's type and hides object.GetType without override;
        /// GetWrappedType gives this wrapper's own class instead.
        /// </summary>
        [DispId(31)]
        public Type GetType()
        {
            return (Type)_DirectoryAttributeModification.GetType();
        }

        [DispId(32)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(33)]
        public object Unwrap()
        {
            return _DirectoryAttributeModification;
        }

        [DispId(34)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DirectoryAttributeModification);
        }

        [DispId(35)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DirectoryAttributeModification);
        }
    }
}
