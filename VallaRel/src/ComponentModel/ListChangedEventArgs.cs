/*
 * Wraps a System.ComponentModel.ListChangedEventArgs for late-bound callers and exposes its change
 * type, indices and property descriptor. The constructors either adopt an existing instance or
 * build a new one from the same argument sets the framework type accepts. Every later member reads
 * from that one instance. Implicit operators convert to and from both the framework type and
 * ClrObject, each mapping null to null, so the wrapper can be passed wherever either form is
 * expected.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ComponentModel
{
    public class ListChangedEventArgs : IClrObject
    {

        /// <summary>
        /// Assigned once in whichever constructor runs and never changed; the getters, Equals and
        /// GetHashCode all read it, so the wrapper acts as an unchanging view of it.
        /// </summary>
        private System.ComponentModel.ListChangedEventArgs _ListChangedEventArgs;

        public ListChangedEventArgs(System.ComponentModel.ListChangedEventArgs listChangedEventArgs)
        {
            _ListChangedEventArgs = listChangedEventArgs;
        }

        public ListChangedEventArgs(System.ComponentModel.ListChangedType listChangedType, int newIndex)
        {
            _ListChangedEventArgs = new System.ComponentModel.ListChangedEventArgs(listChangedType, newIndex);
        }

        public ListChangedEventArgs(System.ComponentModel.ListChangedType listChangedType, int newIndex, PropertyDescriptor propDesc)
        {
            _ListChangedEventArgs = new System.ComponentModel.ListChangedEventArgs(listChangedType, newIndex, propDesc);
        }

        public ListChangedEventArgs(System.ComponentModel.ListChangedType listChangedType, PropertyDescriptor propDesc)
        {
            _ListChangedEventArgs = new System.ComponentModel.ListChangedEventArgs(listChangedType, propDesc);
        }

        public ListChangedEventArgs(System.ComponentModel.ListChangedType listChangedType, int newIndex, int oldIndex)
        {
            _ListChangedEventArgs = new System.ComponentModel.ListChangedEventArgs(listChangedType, newIndex, oldIndex);
        }

        /// <summary>
        /// Pulls the framework event args out of a general EventArgs wrapper through UnWrap and
        /// chains into the adopting constructor, so no new event args object is built here.
        /// </summary>
        public ListChangedEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<System.ComponentModel.ListChangedEventArgs>())
        {
        }

        /// <summary>
        /// Lets framework event args, such as those a ListChanged handler receives, be returned or
        /// passed where this wrapper is expected without writing new.
        /// </summary>
        public static implicit operator ListChangedEventArgs(System.ComponentModel.ListChangedEventArgs listChangedEventArgs)
        {
            if (listChangedEventArgs != null)
            {
                return new ListChangedEventArgs(listChangedEventArgs);
            }
            return null;
        }

        public static implicit operator System.ComponentModel.ListChangedEventArgs(ListChangedEventArgs listChangedEventArgs)
        {
            if (listChangedEventArgs != null)
            {
                return listChangedEventArgs._ListChangedEventArgs;
            }
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when rObject holds something other than
        /// ListChangedEventArgs.
        /// </summary>
        public static implicit operator ListChangedEventArgs(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ListChangedEventArgs((System.ComponentModel.ListChangedEventArgs)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(ListChangedEventArgs listChangedEventArgs)
        {
            if (listChangedEventArgs != null)
            {
                return listChangedEventArgs._ListChangedEventArgs.AsClrObject();
            }
            return null;
        }

        [DispId(0)]
        public System.ComponentModel.ListChangedType ListChangedType
        {
            get
            {
                return _ListChangedEventArgs.ListChangedType;
            }
        }

        [DispId(1)]
        public int NewIndex
        {
            get
            {
                return _ListChangedEventArgs.NewIndex;
            }
        }

        [DispId(2)]
        public int OldIndex
        {
            get
            {
                return _ListChangedEventArgs.OldIndex;
            }
        }

        [DispId(3)]
        public PropertyDescriptor PropertyDescriptor
        {
            get
            {
                return _ListChangedEventArgs.PropertyDescriptor;
            }
        }
        [DispId(4)]
        override public string ToString()
        {
            return _ListChangedEventArgs.ToString();
        }
        [DispId(5)]
        override public bool Equals(object obj)
        {
            // The argument is unwrapped before comparing, so it is measured against the held event
            // args and not against a wrapper instance.
            return _ListChangedEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _ListChangedEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(7)]
        override public int GetHashCode()
        {
            // Forwards to the same object Equals uses, keeping hash codes consistent with
            // equality.
            return _ListChangedEventArgs.GetHashCode();
        }
        [DispId(8)]
        public EventArgs AsEventArgs()
        {
            return _ListChangedEventArgs.Wrap<EventArgs>();
        }
        /// <summary>
        /// new hides object.GetType; the result is the held event args' runtime type, while
        /// GetWrappedType returns base.GetType, the wrapper's own class.
        /// </summary>
        [DispId(9)]
        public new Type GetType()
        {
            return _ListChangedEventArgs.GetType();
        }
        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(11)]
        public object Unwrap()
        {
            return _ListChangedEventArgs;
        }
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return _ListChangedEventArgs.AsPointer();
        }
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return _ListChangedEventArgs.AsClrObject();
        }
    }
}
