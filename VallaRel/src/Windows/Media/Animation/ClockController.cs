/*
 * Wraps one WPF ClockController, which drives an interactive clock, and forwards its speed ratio,
 * its begin, pause, resume, seek, stop and remove calls and its thread checks to the wrapped
 * instance. Its Clock property and Clock's Controller property convert through each other's
 * implicit operators, so callers can move between a controller and the clock it drives. As in
 * Clock, conversions from null give null.
 */
using System;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;
using Windows = VallaRel.Windows;
using Common = VallaRel.Common;

namespace VallaRel.Windows.Media.Animation
{
    public class ClockController : IClrObject
    {
        /// <summary>
        /// The one wrapped controller; the constructor sets it and every member reads it.
        /// </summary>
        private System.Windows.Media.Animation.ClockController _ClockController;

        public ClockController(System.Windows.Media.Animation.ClockController clockController)
        {
            _ClockController = clockController;
        }

        /// <summary>
        /// Pulls the WPF ClockController out of a DispatcherObject wrapper with ClrUtils.UnWrap,
        /// then chains to the main constructor.
        /// </summary>
        public ClockController(VallaRel.Windows.Threading.DispatcherObject dispatcherobject)
            : this(Common.ClrUtils.UnWrap<System.Windows.Media.Animation.ClockController>(dispatcherobject))
        {
        }

        public static implicit operator ClockController(System.Windows.Media.Animation.ClockController clockController)
        {
            if (clockController != null)
                return new ClockController(clockController);
            return null;
        }

        public static implicit operator System.Windows.Media.Animation.ClockController(ClockController clockController)
        {
            if (clockController != null)
                return clockController._ClockController;
            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result to the WPF ClockController; if it holds
        /// another type, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator ClockController(ClrObject rObject)
        {
            if (rObject != null)
                return new ClockController((System.Windows.Media.Animation.ClockController)Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(ClockController clockController)
        {
            if (clockController != null)
                return Common.ClrUtils.AsClrObject(clockController._ClockController);
            return null;
        }

        #region Properties

        /// <summary>
        /// Goes through Clock's implicit operator, so each read builds a new wrapper around the
        /// controlled clock.
        /// </summary>
        [DispId(00)]
        public Clock Clock
        {
            get
            {
                return (Clock)_ClockController.Clock;
            }
        }

        /// <summary>
        /// The value goes straight to WPF with no range check here. WPF scales the clock's pace by
        /// it, so 2.0 runs the clock twice as fast.
        /// </summary>
        [DispId(1)]
        public double SpeedRatio
        {
            get
            {
                return _ClockController.SpeedRatio;
            }
            set
            {
                _ClockController.SpeedRatio = value;
            }
        }

        #endregion

        #region Public DispatcherObject Properties

        [DispId(02)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher
        {
            get
            {
                return (VallaRel.Windows.Threading.Dispatcher)_ClockController.Dispatcher;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each control call forwards one-to-one, and WPF applies it on the clock's next tick.
        /// </summary>
        [DispId(03)]
        public void Begin()
        {
            _ClockController.Begin();
        }

        [DispId(04)]
        public void SkipToFill()
        {
            _ClockController.SkipToFill();
        }

        [DispId(05)]
        public void Pause()
        {
            _ClockController.Pause();
        }

        [DispId(06)]
        public void Resume()
        {
            _ClockController.Resume();
        }

        /// <summary>
        /// The offset is measured from the origin. With TimeSeekOrigin.Duration on a 10 second
        /// timeline, an offset of -2 seconds seeks to 8 seconds.
        /// </summary>
        [DispId(07)]
        public void Seek(TimeSpan offset, TimeSeekOrigin origin)
        {
            _ClockController.Seek(offset, origin);
        }

        /// <summary>
        /// Follows the same offset and origin rules as Seek, but WPF applies this seek at once,
        /// against the time of the last tick.
        /// </summary>
        [DispId(08)]
        public void SeekAlignedToLastTick(TimeSpan offset, TimeSeekOrigin origin)
        {
            _ClockController.SeekAlignedToLastTick(offset, origin);
        }

        [DispId(09)]
        public void Stop()
        {
            _ClockController.Stop();
        }

        [DispId(10)]
        public void Remove()
        {
            _ClockController.Remove();
        }

        #endregion

        #region Public DispatcherObject Methods

        [DispId(11)]
        public bool CheckAccess()
        {
            return _ClockController.CheckAccess();
        }

        [DispId(12)]
        public void VerifyAccess()
        {
            _ClockController.VerifyAccess();
        }

        [DispId(13)]
        public override string ToString()
        {
            return _ClockController.ToString();
        }

        /// <summary>
        /// Unwraps the argument first, so a wrapper and the raw controller it holds compare by the
        /// underlying object, matching GetHashCode.
        /// </summary>
        [DispId(14)]
        public override bool Equals(object obj)
        {
            return _ClockController.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _ClockController.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(16)]
        public override int GetHashCode()
        {
            return _ClockController.GetHashCode();
        }

        [DispId(17)]
        public VallaRel.Windows.Threading.DispatcherObject AsDispatcherObject()
        {
            return Common.ClrUtils.Wrap<VallaRel.Windows.Threading.DispatcherObject>(_ClockController);
        }

        #endregion

        #region Additional Methods

        /// <summary>
        /// Hides object.GetType only for calls made through a ClockController reference.
        /// GetWrappedType below returns the wrapper's own runtime type.
        /// </summary>
        [DispId(18)]
        public new Type GetType()
        {
            return _ClockController.GetType();
        }

        [DispId(19)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(20)]
        public object Unwrap()
        {
            return _ClockController;
        }

        [DispId(21)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ClockController);
        }

        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ClockController);
        }

        #endregion
    }
}
