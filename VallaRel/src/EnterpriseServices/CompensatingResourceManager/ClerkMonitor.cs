/*
 * Wraps a framework ClerkMonitor, which lists the clerks known to the system, and exposes its
 * count, indexers and enumeration to COM and ClrObject callers. Callers run Populate so the
 * framework fills the list. Count, the indexers and the enumerator then read that list through the
 * wrapper. Single items come back as ClerkInfo wrappers. The enumerator and enumerable views come
 * back as library collection wrappers made by Wrap.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.EnterpriseServices;
using System.EnterpriseServices.CompensatingResourceManager;
using VallaRel.Common;

namespace VallaRel.EnterpriseServices.CompensatingResourceManager
{
    public class ClerkMonitor : IClrObject
    {
        private System.EnterpriseServices.CompensatingResourceManager.ClerkMonitor _ClerkMonitor;
        
        public ClerkMonitor
        (
            System.EnterpriseServices.CompensatingResourceManager.ClerkMonitor clerkMonitor
        )
        {
            _ClerkMonitor = clerkMonitor;
        }

        public ClerkMonitor()
        {
            // Creates a new framework monitor. Count and the indexers reflect only what Populate
            // has loaded into it.
            _ClerkMonitor = new System.EnterpriseServices.CompensatingResourceManager.ClerkMonitor();
        }
        
        public static implicit operator ClerkMonitor
        (
            System.EnterpriseServices.CompensatingResourceManager.ClerkMonitor clerkMonitor
        )
        {
            return clerkMonitor != null ? new ClerkMonitor(clerkMonitor) : null;
        }
        
        public static implicit operator System.EnterpriseServices.CompensatingResourceManager.ClerkMonitor
        (
            ClerkMonitor clerkMonitor
        )
        {
            return clerkMonitor != null ? clerkMonitor._ClerkMonitor : null;
        }
        
        public static implicit operator ClerkMonitor
        (
            ClrObject rObject
        )
        {
            return 
                rObject != null ?
                    new ClerkMonitor((System.EnterpriseServices.CompensatingResourceManager.ClerkMonitor)ClrUtils.UnwrapObject(rObject)) :
                    null;
        }
        
        public static implicit operator ClrObject
        (
            ClerkMonitor clerkMonitor
        )
        {
            return
                clerkMonitor != null ?
                    ClrUtils.AsClrObject(clerkMonitor._ClerkMonitor) :
                    null;
        }

        [DispId(0)]
        public int Count
        {
            get
            {
                return _ClerkMonitor.Count;
            }
        }

        /// <summary>
        /// The cast uses ClerkInfo's implicit conversion, so each access yields a new wrapper, or
        /// null when the framework returns null. Range checking of index is left to the framework
        /// indexer.
        /// </summary>
        [DispId(1)]
        public ClerkInfo this[int index]
        {
            get
            {
                return (ClerkInfo)_ClerkMonitor[index];
            }
        }

        /// <summary>
        /// Looks up a clerk through the framework's string indexer, with the same per-access
        /// wrapping as the int indexer.
        /// </summary>
        [DispId(2)]
        public ClerkInfo this[string index]
        {
            get
            {
                return (ClerkInfo)_ClerkMonitor[index];
            }
        }

        /// <summary>
        /// Must run before Count, the indexers or enumeration can report the system's current
        /// clerks.
        /// </summary>
        [DispId(3)]
        public void Populate()
        {
            _ClerkMonitor.Populate();
        }
        
        /// <summary>
        /// The framework enumerator is returned wrapped as the library Collections.IEnumerator, not
        /// raw.
        /// </summary>
        [DispId(4)]
        public Collections.IEnumerator GetEnumerator()
        {
            return _ClerkMonitor.GetEnumerator().Wrap<Collections.IEnumerator>();
        }

        [DispId(5)]
        public override string ToString()
        {
            return _ClerkMonitor.ToString();
        }
        
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _ClerkMonitor.Equals(obj.UnwrapObject());
        }
        
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _ClerkMonitor.Equals(obj.UnwrapObject());
        }
        
        [DispId(8)]
        public override int GetHashCode()
        {
            return _ClerkMonitor.GetHashCode();
        }

        /// <summary>
        /// Exposes the monitor through the library Collections.IEnumerable wrapper made by Wrap, so
        /// it can be enumerated through that interface.
        /// </summary>
        [DispId(9)]
        public Collections.IEnumerable AsIEnumerable()
        {
            return _ClerkMonitor.Wrap<Collections.IEnumerable>();
        }

        /// <summary>
        /// GetType reports the framework monitor's type, while GetWrappedType reports this
        /// wrapper's type from base.GetType.
        /// </summary>
        [DispId(10)]
        public Type GetType()
        {
            return (Type)_ClerkMonitor.GetType();
        }
        
        [DispId(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _ClerkMonitor;
        }
        
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return _ClerkMonitor.AsPointer();
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return _ClerkMonitor.AsClrObject();
        }
    }    
}
