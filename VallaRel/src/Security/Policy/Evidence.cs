/*
 * Wraps a System.Security.Policy.Evidence, the collection of host and assembly evidence used by
 * security policy, forwarding each member to one inner instance. Constructors wrap an existing
 * collection, create an empty one, copy another wrapper's collection, or build one from host and
 * assembly evidence arrays. Enumerators and collection views are returned as wrapper types
 * produced by ClrUtils.Wrap. Clone and the copying constructors produce new inner objects, while
 * every other member acts on the shared instance.
 */
using System;
using System.Security;
using System.Security.Policy;

using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Security.Policy
{
    public class Evidence : IClrObject
    {
        private System.Security.Policy.Evidence _Evidence;
        
        public Evidence(System.Security.Policy.Evidence evidence) { _Evidence = evidence; }
        public Evidence() { _Evidence = new System.Security.Policy.Evidence(); }
        
        /// <summary>
        /// Unlike the wrapping constructor, this builds a separate inner Evidence from the
        /// argument. The argument passes through the implicit operator below, which turns a null
        /// wrapper into null before the System constructor receives it.
        /// </summary>
        public Evidence(Evidence evidence) { _Evidence = new System.Security.Policy.Evidence((System.Security.Policy.Evidence)evidence); }
        /// <summary>
        /// Host evidence comes first and assembly evidence second, each cast to EvidenceBase[].
        /// Swapping the two arguments would file every item under the other kind.
        /// </summary>
        public Evidence(EvidenceBaseArray hostEvidence, EvidenceBaseArray assemblyEvidence) { _Evidence = new System.Security.Policy.Evidence((System.Security.Policy.EvidenceBase[])hostEvidence, (System.Security.Policy.EvidenceBase[])assemblyEvidence); }
        
        public static implicit operator Evidence(System.Security.Policy.Evidence evidence) { return evidence != null ? new Evidence(evidence) : null; }
        public static implicit operator System.Security.Policy.Evidence(Evidence evidence) { return evidence != null ? evidence._Evidence : null; }
        public static implicit operator Evidence(ClrObject rObject) { return rObject != null ? new Evidence((System.Security.Policy.Evidence)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(Evidence evidence) { return evidence != null ? ClrUtils.AsClrObject(evidence._Evidence) : null; }
        
        /// <summary>
        /// Lock state lives on the inner collection, so every wrapper around the same instance sees
        /// the same value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool Locked
        {
            get
            {
                return _Evidence.Locked;
            }
            set
            {
                _Evidence.Locked = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public object SyncRoot
        {
            get
            {
                return _Evidence.SyncRoot;
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject SyncRoot_
        {
            get
            {
                // Converts the same SyncRoot object to ClrObject. For locking, use SyncRoot above,
                // which returns the inner collection's own lock object.
                return (ClrObject)ClrUtils.AsClrObject(_Evidence.SyncRoot);
            }
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public bool IsSynchronized
        {
            get
            {
                return _Evidence.IsSynchronized;
            }
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsReadOnly
        {
            get
            {
                return _Evidence.IsReadOnly;
            }
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public void Merge(Evidence evidence)
        {
            // Adds the argument's evidence to the shared inner collection. The argument converts
            // through the implicit operator, so a null wrapper arrives as null.
            _Evidence.Merge((System.Security.Policy.Evidence)evidence);
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public IEnumerator GetHostEnumerator()
        {
            // Host and assembly evidence are enumerated separately, each through an IEnumerator
            // wrapper from ClrUtils.Wrap.
            return (IEnumerator)ClrUtils.Wrap<IEnumerator>(_Evidence.GetHostEnumerator());
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public IEnumerator GetAssemblyEnumerator()
        {
            return (IEnumerator)ClrUtils.Wrap<IEnumerator>(_Evidence.GetAssemblyEnumerator());
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public Evidence Clone()
        {
            // The cast uses this class's implicit operator from the System type. The clone
            // therefore comes back in a new wrapper around a new inner Evidence, so later changes
            // to either collection do not affect the other.
            return (Evidence)_Evidence.Clone();
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public void Clear()
        {
            // Clear and RemoveType both change the shared inner collection. RemoveType converts
            // the library's Type wrapper to System.Type by cast first.
            _Evidence.Clear();
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public void RemoveType(Type t)
        {
            _Evidence.RemoveType((System.Type)t);
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString()
        {
            return _Evidence.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj)
        {
            return _Evidence.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _Evidence.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            return _Evidence.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public ICollection AsICollection()
        {
            // AsICollection and AsIEnumerable pass the same inner collection to ClrUtils.Wrap
            // under those two interfaces.
            return ClrUtils.Wrap<ICollection>(_Evidence);
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_Evidence);
        }
        
        /// <summary>
        /// Reports the inner collection's runtime type, while GetWrappedType reports the wrapper's
        /// own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType() { return (Type)_Evidence.GetType(); }
        
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        
        [System.Runtime.InteropServices.DispId(19)]
        public new object Unwrap() { return _Evidence; }
        
        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_Evidence); }
        
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Evidence); }
    }
}
