/*
 * Wraps System.ServiceModel.Configuration.XPathMessageFilterElementComparer, which is either
 * created new by the parameterless constructor or adopted from an existing instance. Four implicit
 * conversions connect the wrapper, the framework class and ClrObject handles; each turns null into
 * null and each inward conversion creates a new wrapper. The wrapper exposes no Compare method of
 * its own, so comparison is reached through AsIComparer, which Wrap builds from the wrapped
 * instance. Text, equality and hashing are forwarded to that instance.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;
using Microsoft.Win32.SafeHandles;

using VallaRel.Collections;

using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
    public class XPathMessageFilterElementComparer : IClrObject
    {
        /// <summary>
        /// The only state in the class; each member reads it and nothing reassigns it after
        /// construction.
        /// </summary>
        private System.ServiceModel.Configuration.XPathMessageFilterElementComparer _XPathMessageFilterElementComparer;
    
        public XPathMessageFilterElementComparer
        (
            System.ServiceModel.Configuration.XPathMessageFilterElementComparer xPathMessageFilterElementComparer
        ) 
        { 
            // Adopts the given instance as is, including null.
            _XPathMessageFilterElementComparer = xPathMessageFilterElementComparer;
        }
    
        public XPathMessageFilterElementComparer
        () 
        { 
            // Creates a fresh framework comparer owned by this wrapper.
            _XPathMessageFilterElementComparer = new System.ServiceModel.Configuration.XPathMessageFilterElementComparer();
        }
    
        /// <summary>
        /// Allocates a new wrapper per conversion, so wrappers for one comparer are not
        /// reference-equal.
        /// </summary>
        public static implicit operator XPathMessageFilterElementComparer(System.ServiceModel.Configuration.XPathMessageFilterElementComparer xPathMessageFilterElementComparer)
        {
            if (xPathMessageFilterElementComparer != null)
            {
                var newXPathMessageFilterElementComparer =
                new XPathMessageFilterElementComparer(xPathMessageFilterElementComparer);
                return newXPathMessageFilterElementComparer;
            }
            return null;
        }
    
        /// <summary>
        /// Returns the stored comparer itself rather than a copy.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.XPathMessageFilterElementComparer(XPathMessageFilterElementComparer xPathMessageFilterElementComparer)
        {
            if (xPathMessageFilterElementComparer != null)
            {
                return xPathMessageFilterElementComparer._XPathMessageFilterElementComparer;
            }
            return null;
        }
        
        public static implicit operator XPathMessageFilterElementComparer(ClrObject rObject)
        {
            if (rObject != null)
            {
                // A null handle gives null. An unwrapped value of another type makes the cast
                // throw InvalidCastException.
                return new XPathMessageFilterElementComparer((System.ServiceModel.Configuration.XPathMessageFilterElementComparer)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        public static implicit operator ClrObject(XPathMessageFilterElementComparer xPathMessageFilterElementComparer)
        {
            if (xPathMessageFilterElementComparer != null)
            {
                // The handle is built from the wrapped comparer by its AsClrObject, not from the
                // wrapper.
                return xPathMessageFilterElementComparer._XPathMessageFilterElementComparer.AsClrObject();
            }
            return null;
        }
            
        [DispId(0)]
        public override string ToString
        () 
        { 
            return _XPathMessageFilterElementComparer.ToString();
        }

        [DispId(1)]
        public override bool Equals
        (
            object obj
        ) 
        { 
            // The argument goes through ClrUtils.UnwrapObject before the wrapped comparer's Equals
            // decides. GetHashCode below follows the same instance, keeping the two consistent.
            return _XPathMessageFilterElementComparer.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(2)]
        public bool Equals
        (
            ClrObject obj
        ) 
        { 
            // Same comparison as the object overload; C# picks this one when the argument's static
            // type is ClrObject.
            return _XPathMessageFilterElementComparer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode
        () 
        { 
            return _XPathMessageFilterElementComparer.GetHashCode();
        }

        [DispId(4)]
        public IComparer AsIComparer
        () 
        { 
            // With VallaRel.Collections imported and System.Collections not imported, IComparer
            // here names the VallaRel.Collections type.
            return _XPathMessageFilterElementComparer.Wrap<IComparer>();
        }

        [DispId(5)]
        public Type GetType
        () 
        { 
            // Hides object.GetType and reports the wrapped instance's type only through a variable
            // typed as this wrapper.
            return _XPathMessageFilterElementComparer.GetType();
        }
        
        [DispId(6)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own type, the reverse of GetType above.
            return base.GetType();
        }
        
        [DispId(7)]
        public object Unwrap()
        {
            return this._XPathMessageFilterElementComparer;
        }
        
        [DispId(8)]
        public IntPtr AsPointer()
        {
            return _XPathMessageFilterElementComparer.AsPointer();
        }
          
        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return _XPathMessageFilterElementComparer.AsClrObject();
        }
    }
}
