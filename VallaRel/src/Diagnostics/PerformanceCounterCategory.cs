/*
 * Wraps one System.Diagnostics.PerformanceCounterCategory so late-bound callers can read its name,
 * help text, type and machine, test for counters and instances, and fetch its counters and
 * instance data. Every member forwards to the single held category. Array and collection results
 * are converted to the library's wrapper types; GetCounters, for example, hands its
 * PerformanceCounter[] to PerformanceCounterArray. Implicit operators move between this wrapper,
 * the system category and ClrObject, mapping null to null in each direction.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Diagnostics
{
    public class PerformanceCounterCategory : IClrObject
    {
        /// <summary>
        /// Every member reads this field, so it must be non-null before any member is called.
        /// </summary>
        private System.Diagnostics.PerformanceCounterCategory _PerformanceCounterCategory;

        /// <summary>
        /// Initializes a new instance of the PerformanceCounterCategory.
        /// </summary>
        public PerformanceCounterCategory(System.Diagnostics.PerformanceCounterCategory performanceCounterCategory)
        {
            _PerformanceCounterCategory = performanceCounterCategory;
        }

        /// <summary>
        /// Initializes a new instance of the PerformanceCounterCategory.
        /// </summary>
        public PerformanceCounterCategory()
        {
            // A category made this way has no name; the system class needs CategoryName set before
            // calls that look the category up, and MachineName defaults to the local machine.
            _PerformanceCounterCategory = new System.Diagnostics.PerformanceCounterCategory();
        }

        /// <summary>
        /// Initializes a new instance of the PerformanceCounterCategory.
        /// </summary>
        public PerformanceCounterCategory(string categoryName)
        {
            _PerformanceCounterCategory = new System.Diagnostics.PerformanceCounterCategory(categoryName);
        }

        /// <summary>
        /// Initializes a new instance of the PerformanceCounterCategory.
        /// </summary>
        public PerformanceCounterCategory(string categoryName, string machineName)
        {
            // machineName selects the computer whose counters are read; the single-argument
            // constructor uses the local machine.
            _PerformanceCounterCategory = new System.Diagnostics.PerformanceCounterCategory(categoryName, machineName);
        }

        public static implicit operator PerformanceCounterCategory(System.Diagnostics.PerformanceCounterCategory performanceCounterCategory)
        {
            if (performanceCounterCategory != null)
                return new PerformanceCounterCategory(performanceCounterCategory);
            return null;
        }

        public static implicit operator System.Diagnostics.PerformanceCounterCategory(PerformanceCounterCategory performanceCounterCategory)
        {
            if (performanceCounterCategory != null)
                return performanceCounterCategory._PerformanceCounterCategory;
            return null;
        }

        public static implicit operator PerformanceCounterCategory(ClrObject rObject)
        {
            // Unwraps the ClrObject and casts the result, so anything other than a category throws
            // InvalidCastException.
            if (rObject != null)
                return new PerformanceCounterCategory((System.Diagnostics.PerformanceCounterCategory)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(PerformanceCounterCategory performanceCounterCategory)
        {
            // Wraps the inner system category rather than this wrapper object.
            if (performanceCounterCategory != null)
                return ClrUtils.AsClrObject(performanceCounterCategory._PerformanceCounterCategory);
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string CategoryName
        {
            get
            {
                return _PerformanceCounterCategory.CategoryName;
            }
            set
            {
                _PerformanceCounterCategory.CategoryName = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string CategoryHelp
        {
            get
            {
                return _PerformanceCounterCategory.CategoryHelp;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public global::System.Diagnostics.PerformanceCounterCategoryType CategoryType
        {
            get
            {
                return _PerformanceCounterCategory.CategoryType;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string MachineName
        {
            get
            {
                return _PerformanceCounterCategory.MachineName;
            }
            set
            {
                _PerformanceCounterCategory.MachineName = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool CounterExists(string counterName)
        {
            return _PerformanceCounterCategory.CounterExists(counterName);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public PerformanceCounterArray GetCounters()
        {
            // The cast runs PerformanceCounterArray's implicit operator on the returned
            // PerformanceCounter[], so the wrapper holds that array without copying it.
            return (PerformanceCounterArray)_PerformanceCounterCategory.GetCounters();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public PerformanceCounterArray GetCounters(string instanceName)
        {
            // instanceName selects which instance of a multi-instance category the returned
            // counters are bound to.
            return (PerformanceCounterArray)_PerformanceCounterCategory.GetCounters(instanceName);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public StringArray GetInstanceNames()
        {
            return (StringArray)_PerformanceCounterCategory.GetInstanceNames();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool InstanceExists(string instanceName)
        {
            return _PerformanceCounterCategory.InstanceExists(instanceName);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public global::VallaRel.Diagnostics.InstanceDataCollectionCollection ReadCategory()
        {
            return (InstanceDataCollectionCollection)_PerformanceCounterCategory.ReadCategory();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _PerformanceCounterCategory.ToString();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(Object obj)
        {
            // The argument is unwrapped first, so comparing with a wrapper or with the bare system
            // category checks the same inner object through the system category's Equals.
            return _PerformanceCounterCategory.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _PerformanceCounterCategory.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            // Forwarded so that a wrapper hashes the same as its inner category, in step with
            // Equals.
            return _PerformanceCounterCategory.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public new Type GetType()
        {
            // Hides object.GetType to report the system category's type; GetWrappedType gives the
            // wrapper's own type.
            return (Type)_PerformanceCounterCategory.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            // Calls object.GetType on this wrapper, bypassing the hiding GetType above.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            return _PerformanceCounterCategory;
        }

        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PerformanceCounterCategory);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PerformanceCounterCategory);
        }
    }
}
