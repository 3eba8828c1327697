/*
 * Exposes a System.Management.InvokeMethodOptions through the ClrObject wrapper layer, forwarding
 * Context, Timeout, cloning, equality and hashing to one held instance. Four implicit operators
 * convert between this wrapper, the raw System.Management type and ClrObject. Each of them maps
 * null to null.
 */
using System;
using System.Management;
using VallaRel.Common;
namespace VallaRel.Management
{
    public class InvokeMethodOptions: IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never replaced. Every member reads or writes through this
        /// reference, which may be shared with the code that supplied it.
        /// </summary>
        System.Management.InvokeMethodOptions _InvokeMethodOptions;
        
        public InvokeMethodOptions(System.Management.InvokeMethodOptions invokeMethodOptions)
        {
            _InvokeMethodOptions = invokeMethodOptions;
        }
        
        public InvokeMethodOptions()
        {
            _InvokeMethodOptions = new System.Management.InvokeMethodOptions();
        }
        
        /// <summary>
        /// Context and timeout are converted to their System.Management types before the inner
        /// options are created. There is no block size here, unlike the event-watcher options.
        /// </summary>
        public InvokeMethodOptions(ManagementNamedValueCollection context, TimeSpan timeout)
        {
            _InvokeMethodOptions = new System.Management.InvokeMethodOptions((System.Management.ManagementNamedValueCollection)context, (System.TimeSpan)timeout);
        }
        
        /// <summary>
        /// Rebuilds this wrapper from a ManagementOptions wrapper by asking ClrUtils.UnWrap for the
        /// InvokeMethodOptions form. This is the counterpart of AsManagementOptions.
        /// </summary>
        public InvokeMethodOptions(ManagementOptions managementoptions): 
                this(ClrUtils.UnWrap<System.Management.InvokeMethodOptions>(managementoptions))
        {
        }
        
        /// <summary>
        /// Creates a new wrapper per conversion rather than caching one, so identical inner options
        /// can sit behind several distinct wrapper references.
        /// </summary>
        public static implicit operator InvokeMethodOptions(System.Management.InvokeMethodOptions invokeMethodOptions)
        {
            if (invokeMethodOptions != null)
                return new InvokeMethodOptions(invokeMethodOptions);
            return null;
        }
        
        public static implicit operator System.Management.InvokeMethodOptions(InvokeMethodOptions invokeMethodOptions)
        {
            if (invokeMethodOptions != null)
                return invokeMethodOptions._InvokeMethodOptions;
            return null;
        }
        
        /// <summary>
        /// Casting the unwrapped object throws InvalidCastException when the ClrObject carries
        /// anything other than InvokeMethodOptions. Null is checked only on the ClrObject itself.
        /// </summary>
        public static implicit operator InvokeMethodOptions(ClrObject rObject)
        {
            if (rObject != null)
                return new InvokeMethodOptions((System.Management.InvokeMethodOptions)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        
        public static implicit operator ClrObject(InvokeMethodOptions invokeMethodOptions)
        {
            if (invokeMethodOptions != null)
                return ClrUtils.AsClrObject(invokeMethodOptions._InvokeMethodOptions);
            return null;
        }

        /// <summary>
        /// The DispId numbering restarts at 0 in this class and runs consecutively. Adding a member
        /// in the middle shifts the ids of every member after it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public ManagementNamedValueCollection Context
        {
            get
            {
                return (ManagementNamedValueCollection)_InvokeMethodOptions.Context;
            }
            set
            {
                _InvokeMethodOptions.Context = (System.Management.ManagementNamedValueCollection)value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public TimeSpan Timeout
        {
            get
            {
                return (TimeSpan)_InvokeMethodOptions.Timeout;
            }
            set
            {
                _InvokeMethodOptions.Timeout = (System.TimeSpan)value;
            }
        }

        /// <summary>
        /// Returns the System.Management copy as an untyped object. Use Clone_ to receive it as a
        /// ClrObject instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public object Clone()
        {
            return _InvokeMethodOptions.Clone();
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public ClrObject Clone_()
        {
            return ClrUtils.AsClrObject(_InvokeMethodOptions.Clone());
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override string ToString()
        {
            return _InvokeMethodOptions.ToString();
        }

        /// <summary>
        /// Compares the inner options against the unwrapped argument, so passing a wrapper or its
        /// raw object reaches the same comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override bool Equals(object obj)
        {
            return _InvokeMethodOptions.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool Equals(ClrObject obj)
        {
            return _InvokeMethodOptions.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override int GetHashCode()
        {
            return _InvokeMethodOptions.GetHashCode();
        }

        /// <summary>
        /// Exposes the same inner options under the ManagementOptions wrapper type via
        /// ClrUtils.Wrap. The InvokeMethodOptions(ManagementOptions) constructor goes the other
        /// way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public ManagementOptions AsManagementOptions()
        {
            return ClrUtils.Wrap<ManagementOptions>(_InvokeMethodOptions);
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_InvokeMethodOptions);
        }

        /// <summary>
        /// Hides object.GetType rather than overriding it, so only calls made through this class
        /// see the inner type. GetWrappedType returns the wrapper class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public Type GetType()
        {
            return (Type)_InvokeMethodOptions.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the raw inner options. This is the same reference the implicit conversion to
        /// System.Management.InvokeMethodOptions yields.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public object Unwrap()
        {
            return _InvokeMethodOptions;
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_InvokeMethodOptions);
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_InvokeMethodOptions);
        }
    }
};
