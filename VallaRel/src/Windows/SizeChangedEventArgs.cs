/*
 * Wraps a WPF System.Windows.SizeChangedEventArgs so it can be passed around as a VallaRel object,
 * with every property and method forwarding to the single wrapped instance. Implicit conversions
 * let callers move between the wrapper, the raw WPF object and ClrObject without explicit calls,
 * and each conversion maps null to null. Values that cross the boundary are converted on the way:
 * sizes and routed events are cast to their VallaRel types, and object-valued members go through
 * ClrUtils. The DispId attributes give each member a fixed dispatch number from 0 to 19.
 */
namespace VallaRel.Windows
{
    public class SizeChangedEventArgs : IClrObject
    { 
        /// <summary>
        /// The single wrapped instance that every member reads or writes; it is set only by the
        /// constructors, so a wrapper built around null throws NullReferenceException on first
        /// member access.
        /// </summary>
        private System.Windows.SizeChangedEventArgs _SizeChangedEventArgs;

        public SizeChangedEventArgs(System.Windows.SizeChangedEventArgs sizeChangedEventArgs)
        {
            _SizeChangedEventArgs = sizeChangedEventArgs;
        }

        /// <summary>
        /// Unwraps the general routed-event wrapper through ClrUtils.UnWrap and then delegates to
        /// the constructor above, so both construction paths end up holding the raw WPF object.
        /// </summary>
        public SizeChangedEventArgs(RoutedEventArgs routedeventargs)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.SizeChangedEventArgs>(routedeventargs))
        {
        }

        public static implicit operator SizeChangedEventArgs(
                    System.Windows.SizeChangedEventArgs sizeChangedEventArgs)
        {
            if (sizeChangedEventArgs != null)
            {
                return new SizeChangedEventArgs(sizeChangedEventArgs);
            }

            return null;
        }

        public static implicit operator System.Windows.SizeChangedEventArgs(
                    SizeChangedEventArgs sizeChangedEventArgs)
        {
            if (sizeChangedEventArgs != null)
            {
                return sizeChangedEventArgs._SizeChangedEventArgs;
            }

            return null;
        }

        /// <summary>
        /// A null ClrObject yields null; otherwise the unwrapped object is cast, so an argument
        /// holding anything other than a SizeChangedEventArgs throws InvalidCastException here.
        /// </summary>
        public static implicit operator SizeChangedEventArgs(
                    ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                return new SizeChangedEventArgs(
                    (System.Windows.SizeChangedEventArgs)
                        VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(
                    SizeChangedEventArgs sizeChangedEventArgs)
        {
            if (sizeChangedEventArgs != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(
                            sizeChangedEventArgs._SizeChangedEventArgs);
            }

            return null;
        }

        /// <summary>
        /// Dispatch numbers are fixed per member, so reordering or renumbering them changes what
        /// late-bound callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Windows.Size PreviousSize
        {
            get
            {
                return (VallaRel.Windows.Size)_SizeChangedEventArgs.PreviousSize;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Windows.Size NewSize
        {
            get
            {
                return (VallaRel.Windows.Size)_SizeChangedEventArgs.NewSize;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool WidthChanged
        {
            get
            {
                return _SizeChangedEventArgs.WidthChanged;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool HeightChanged
        {
            get
            {
                return _SizeChangedEventArgs.HeightChanged;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Windows.RoutedEvent RoutedEvent
        {
            get
            {
                return (VallaRel.Windows.RoutedEvent)_SizeChangedEventArgs.RoutedEvent;
            }

            set
            {
                _SizeChangedEventArgs.RoutedEvent =
                    (System.Windows.RoutedEvent)value;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Handled
        {
            get
            {
                return _SizeChangedEventArgs.Handled;
            }

            set
            {
                _SizeChangedEventArgs.Handled = value;
            }
        }
        /// <summary>
        /// Exposes the raw source object, while Source_ below exposes the same underlying property
        /// through ClrUtils wrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object Source
        {
            get
            {
                return _SizeChangedEventArgs.Source;
            }

            set
            {
                _SizeChangedEventArgs.Source = value;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject Source_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_SizeChangedEventArgs.Source);
            }

            // The incoming ClrObject is unwrapped before assignment, so the WPF object stores the
            // underlying value rather than the wrapper.
            set
            {
                _SizeChangedEventArgs.Source = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public object OriginalSource
        {
            get
            {
                return _SizeChangedEventArgs.OriginalSource;
            }
        }
        /// <summary>
        /// Read-only like OriginalSource, since the WPF class offers no setter for it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject OriginalSource_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_SizeChangedEventArgs.OriginalSource);
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _SizeChangedEventArgs.ToString();
        }

        /// <summary>
        /// The argument is passed through UnwrapObject first, so the comparison is made by the
        /// wrapped WPF object's Equals against the unwrapped value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            return _SizeChangedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _SizeChangedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the wrapped object so it stays in step with Equals, which also defers to that
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _SizeChangedEventArgs.GetHashCode();
        }

        /// <summary>
        /// Re-wraps the same WPF instance as the base routed-event wrapper; no copy of the event
        /// data is made here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Windows.RoutedEventArgs AsRoutedEventArgs()
        {
            return VallaRel.Common.ClrUtils.Wrap<RoutedEventArgs>(_SizeChangedEventArgs);
        }
         
        /// <summary>
        /// Hides object.GetType with new and reports the wrapped object's runtime type, converted
        /// to VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public new VallaRel.Type GetType()
        {
            return (System.Type)_SizeChangedEventArgs.GetType();
        }
        /// <summary>
        /// Calls base.GetType, so it returns the runtime type of this wrapper object itself, not of
        /// the WPF instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public System.Type GetWrappedType()
        {
            return (System.Type)base.GetType();
        }

        /// <summary>
        /// Hands back the raw WPF instance, the same object the implicit conversion to
        /// System.Windows.SizeChangedEventArgs returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
            return _SizeChangedEventArgs;
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_SizeChangedEventArgs);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_SizeChangedEventArgs);
        }
    }
}
