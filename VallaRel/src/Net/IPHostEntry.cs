/*
 * Wraps a System.Net.IPHostEntry, such as a lookup result, so late-bound callers can read and
 * replace its host name, aliases and address list. Implicit operators convert to and from the
 * system type and ClrObject, turning null into null. The property setters write straight into the
 * held entry, so changes are visible wherever that entry is shared.
 */
using System;
using System.Runtime.InteropServices;


namespace VallaRel.Net
{
    public class IPHostEntry : IClrObject
    {
        private System.Net.IPHostEntry _IPHostEntry;

        public IPHostEntry(System.Net.IPHostEntry iPHostEntry)
        {
            _IPHostEntry = iPHostEntry;
        }

        public IPHostEntry()
        {
            // Starts from a fresh system entry whose fields are filled through the setters below.
            _IPHostEntry = new System.Net.IPHostEntry();
        }

        public static implicit operator VallaRel.Net.IPHostEntry(System.Net.IPHostEntry iPHostEntry)
        {
            return iPHostEntry == null ? null : new VallaRel.Net.IPHostEntry(iPHostEntry);
        }

        public static implicit operator System.Net.IPHostEntry(VallaRel.Net.IPHostEntry iPHostEntry)
        {
            return iPHostEntry == null ? null : iPHostEntry._IPHostEntry;
        }

        public static implicit operator VallaRel.Net.IPHostEntry(ClrObject rObject)
        {
            return rObject == null ? null : new VallaRel.Net.IPHostEntry((System.Net.IPHostEntry)Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Net.IPHostEntry iPHostEntry)
        {
            return iPHostEntry == null ? null : Common.ClrUtils.AsClrObject(iPHostEntry._IPHostEntry);
        }

        [DispId(0)]
        public string HostName
        {
            get { return _IPHostEntry.HostName; }
            set { _IPHostEntry.HostName = value; }
        }

        [DispId(1)]
        public VallaRel.StringArray Aliases
        {
            get { return (VallaRel.StringArray)_IPHostEntry.Aliases; }
            set { _IPHostEntry.Aliases = (string[])value; }
        }

        [DispId(2)]
        public VallaRel.Net.IPAddressArray AddressList
        {
            get { return (VallaRel.Net.IPAddressArray)_IPHostEntry.AddressList; }
            // Assigning an address array replaces the entry's list as a whole; the array is first
            // converted to System.Net.IPAddress[].
            set { _IPHostEntry.AddressList = (System.Net.IPAddress[])value; }
        }

        [DispId(3)]
        public override string ToString()
        {
            return _IPHostEntry.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // System.Net.IPHostEntry keeps object's reference equality, so this is true only when
            // the comparand unwraps to the very same entry instance. GetHashCode forwards in the
            // same way.
            return _IPHostEntry.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _IPHostEntry.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _IPHostEntry.GetHashCode();
        }

        [DispId(7)]
        public new Type GetType()
        {
            // Reports the held entry's runtime type, while GetWrappedType gives this wrapper's own
            // type.
            return (Type)_IPHostEntry.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _IPHostEntry;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_IPHostEntry);
        }

        [DispId(11)]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_IPHostEntry);
        }
    }
}
