/*
 * Wraps a framework InstancePersistenceCommand so that COM clients and IClrObject code can read
 * its name and pass it back wherever the framework command is expected. It can only be built
 * around an existing command. The implicit operators convert between the two forms and keep null
 * as null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Xml.Linq;

namespace VallaRel.Runtime.DurableInstancing
{
    public class InstancePersistenceCommand: IClrObject
    {
        /// <summary>
        /// Set once by the only constructor; every member reads through it.
        /// </summary>
        private System.Runtime.DurableInstancing.InstancePersistenceCommand _InstancePersistenceCommand;

        public InstancePersistenceCommand(System.Runtime.DurableInstancing.InstancePersistenceCommand instancePersistenceCommand)
        {
            this._InstancePersistenceCommand = instancePersistenceCommand;
        }

        public static implicit operator InstancePersistenceCommand(System.Runtime.DurableInstancing.InstancePersistenceCommand instancePersistenceCommand) { if (instancePersistenceCommand != null) return new InstancePersistenceCommand(instancePersistenceCommand); else return null; }
        public static implicit operator System.Runtime.DurableInstancing.InstancePersistenceCommand(InstancePersistenceCommand instancePersistenceCommand) { if (instancePersistenceCommand != null) return instancePersistenceCommand._InstancePersistenceCommand; else return null; }
        /// <summary>
        /// The unwrapped object is cast directly, so converting a ClrObject that holds something
        /// other than a command throws InvalidCastException.
        /// </summary>
        public static implicit operator InstancePersistenceCommand(ClrObject rObject) { if (rObject != null) return new InstancePersistenceCommand((System.Runtime.DurableInstancing.InstancePersistenceCommand)rObject.UnwrapObject()); else return null; }
        public static implicit operator ClrObject(InstancePersistenceCommand instancePersistenceCommand) { if (instancePersistenceCommand != null) return instancePersistenceCommand._InstancePersistenceCommand.AsClrObject(); else return null; }

        /// <summary>
        /// The explicit cast turns the framework XName into the library's XName, since this file
        /// imports VallaRel.Xml.Linq rather than System.Xml.Linq.
        /// </summary>
        [DispId(0)]
        public XName Name { [return: MarshalAs(UnmanagedType.Interface)] get { return (XName)this._InstancePersistenceCommand.Name; } }

        [DispId(1)]
        public override string ToString() { return this._InstancePersistenceCommand.ToString(); }

        /// <summary>
        /// Equality and hashing both defer to the wrapped command, and the argument passes through
        /// UnwrapObject first.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj) { return this._InstancePersistenceCommand.Equals(obj.UnwrapObject()); }

        [DispId(3)]
        public bool Equals([MarshalAs(UnmanagedType.Interface)] ClrObject obj) { return this._InstancePersistenceCommand.Equals(obj.UnwrapObject()); }

        [DispId(4)]
        public override int GetHashCode() { return this._InstancePersistenceCommand.GetHashCode(); }

        /// <summary>
        /// Returns the command's framework type, whereas GetWrappedType returns this wrapper's
        /// type.
        /// </summary>
        [DispId(5)]
        public new Type GetType() { return this._InstancePersistenceCommand.GetType(); }

        [DispId(6)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(7)]
        public object Unwrap() { return this._InstancePersistenceCommand; }

        [DispId(8)]
        public IntPtr AsPointer() { return this._InstancePersistenceCommand.AsPointer(); }

        [DispId(9)]
        public ClrObject AsClrObject() { return this._InstancePersistenceCommand.AsClrObject(); }

    }

}
