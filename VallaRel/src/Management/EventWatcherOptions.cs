/*
 * Wraps a System.Management.EventWatcherOptions so it can be passed through the VallaRel.Common
 * ClrObject layer and called over COM dispatch. Every property and method forwards to the one held
 * instance. Wrappers built around the same inner object therefore share its BlockSize, Context and
 * Timeout. Implicit conversions let callers move between the wrapper, the raw System.Management
 * type and a ClrObject. A null input gives null in each of the four directions.
 */
using System;
using System.Management;
using VallaRel.Common;
namespace VallaRel.Management
{
    public class EventWatcherOptions: IClrObject
    {
        /// <summary>
        /// The only state. The first constructor stores the caller's reference as given, so
        /// settings changed here are seen by anyone else holding that same object.
        /// </summary>
        System.Management.EventWatcherOptions _EventWatcherOptions;
        
        public EventWatcherOptions(System.Management.EventWatcherOptions eventWatcherOptions)
        {
            _EventWatcherOptions = eventWatcherOptions;
        }
        
        public EventWatcherOptions()
        {
            _EventWatcherOptions = new System.Management.EventWatcherOptions();
        }
        
        /// <summary>
        /// The casts turn the VallaRel-side context and timeout arguments into their
        /// System.Management counterparts before the inner options are built with the given block
        /// size.
        /// </summary>
        public EventWatcherOptions(ManagementNamedValueCollection context, TimeSpan timeout, int blockSize)
        {
            _EventWatcherOptions = new System.Management.EventWatcherOptions((System.Management.ManagementNamedValueCollection)context, (System.TimeSpan)timeout, blockSize);
        }
        
        /// <summary>
        /// Chains to the wrapping constructor with whatever ClrUtils.UnWrap yields for
        /// EventWatcherOptions from the given ManagementOptions wrapper. It pairs with
        /// AsManagementOptions below.
        /// </summary>
        public EventWatcherOptions(ManagementOptions managementoptions): 
                this(ClrUtils.UnWrap<System.Management.EventWatcherOptions>(managementoptions))
        {
        }
        
        /// <summary>
        /// Each conversion allocates a fresh wrapper around the same inner object, so two wrappers
        /// can be different references yet share state. Compare them with Equals, which looks at
        /// the inner objects.
        /// </summary>
        public static implicit operator EventWatcherOptions(System.Management.EventWatcherOptions eventWatcherOptions)
        {
            if (eventWatcherOptions != null)
                return new EventWatcherOptions(eventWatcherOptions);
            return null;
        }
        
        public static implicit operator System.Management.EventWatcherOptions(EventWatcherOptions eventWatcherOptions)
        {
            if (eventWatcherOptions != null)
                return eventWatcherOptions._EventWatcherOptions;
            return null;
        }
        
        /// <summary>
        /// The unwrapped value is cast directly. A ClrObject holding some other type throws
        /// InvalidCastException here rather than yielding null.
        /// </summary>
        public static implicit operator EventWatcherOptions(ClrObject rObject)
        {
            if (rObject != null)
                return new EventWatcherOptions((System.Management.EventWatcherOptions)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        
        public static implicit operator ClrObject(EventWatcherOptions eventWatcherOptions)
        {
            if (eventWatcherOptions != null)
                return ClrUtils.AsClrObject(eventWatcherOptions._EventWatcherOptions);
            return null;
        }

        /// <summary>
        /// DispId values number the members consecutively for COM late binding. Inserting or
        /// reordering members renumbers them and changes what existing dispatch callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public int BlockSize
        {
            get
            {
                return _EventWatcherOptions.BlockSize;
            }
            set
            {
                _EventWatcherOptions.BlockSize = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public ManagementNamedValueCollection Context
        {
            get
            {
                return (ManagementNamedValueCollection)_EventWatcherOptions.Context;
            }
            set
            {
                _EventWatcherOptions.Context = (System.Management.ManagementNamedValueCollection)value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public TimeSpan Timeout
        {
            get
            {
                return (TimeSpan)_EventWatcherOptions.Timeout;
            }
            set
            {
                _EventWatcherOptions.Timeout = (System.TimeSpan)value;
            }
        }

        /// <summary>
        /// Returns the inner clone as a plain object. Clone_ hands the same kind of copy back as a
        /// ClrObject, and neither returns an EventWatcherOptions wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public object Clone()
        {
            return _EventWatcherOptions.Clone();
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public ClrObject Clone_()
        {
            return ClrUtils.AsClrObject(_EventWatcherOptions.Clone());
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override string ToString()
        {
            return _EventWatcherOptions.ToString();
        }

        /// <summary>
        /// Unwraps the argument first, so a wrapper or ClrObject is compared by its underlying
        /// object. GetHashCode also comes from the inner object, which keeps hashing consistent
        /// with this.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override bool Equals(object obj)
        {
            return _EventWatcherOptions.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool Equals(ClrObject obj)
        {
            return _EventWatcherOptions.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public override int GetHashCode()
        {
            return _EventWatcherOptions.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public ManagementOptions AsManagementOptions()
        {
            return ClrUtils.Wrap<ManagementOptions>(_EventWatcherOptions);
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_EventWatcherOptions);
        }

        /// <summary>
        /// Declared without override, so it hides object.GetType. It reports the inner
        /// System.Management type only when called through this class, while GetWrappedType reports
        /// the wrapper's own type via base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public Type GetType()
        {
            return (Type)_EventWatcherOptions.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Hands out the held reference itself, so changes made through the returned object act on
        /// this wrapper too.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public object Unwrap()
        {
            return _EventWatcherOptions;
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_EventWatcherOptions);
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EventWatcherOptions);
        }
    }
};
