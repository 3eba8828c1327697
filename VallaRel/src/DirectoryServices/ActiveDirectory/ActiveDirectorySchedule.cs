using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory {
    /// <summary>
    /// Wraps a System.DirectoryServices.ActiveDirectory.ActiveDirectorySchedule so scripting and
    /// COM clients can edit it through dispatch ids. Each wrapper holds one inner instance and
    /// forwards every call to it.
    /// </summary>
    public class ActiveDirectorySchedule : IClrObject {
        private System.DirectoryServices.ActiveDirectory.ActiveDirectorySchedule _ActiveDirectorySchedule;

        /// <summary>
        /// Initializes a new instance of type <see cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySchedule" />.
        /// </summary>
        /// <param name="activeDirectorySchedule">Initialized type <see cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySchedule" /></param>
        public ActiveDirectorySchedule( System.DirectoryServices.ActiveDirectory.ActiveDirectorySchedule activeDirectorySchedule ) {
            // The inner schedule is stored as given, not copied, so edits made through this
            // wrapper are seen by every other holder of the same runtime object.
            _ActiveDirectorySchedule = activeDirectorySchedule;
        }

        /// <summary>
        /// Initializes a new instance of type <see cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySchedule" />.
        /// </summary>
        public ActiveDirectorySchedule() {
            _ActiveDirectorySchedule = new System.DirectoryServices.ActiveDirectory.ActiveDirectorySchedule();
        }

        /// <summary>
        /// Initializes a new instance of type <see cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySchedule" />.
        /// </summary>
        public ActiveDirectorySchedule( ActiveDirectorySchedule schedule ) {
            // Goes through the implicit cast to the runtime type and then the runtime copy
            // constructor, so the new wrapper holds an independent schedule rather than sharing
            // the source's.
            _ActiveDirectorySchedule = new System.DirectoryServices.ActiveDirectory.ActiveDirectorySchedule( (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchedule)schedule );
        }

        /// <summary>
        /// Casts an instance of type <see cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySchedule" /> to type ActiveDirectorySchedule.
        /// </summary>
        /// <param name="activeDirectorySchedule">An object of type <see cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySchedule" />.</param>
        public static implicit operator ActiveDirectorySchedule( System.DirectoryServices.ActiveDirectory.ActiveDirectorySchedule activeDirectorySchedule ) {
            // A null runtime schedule maps to a null wrapper, so a missing value stays null across
            // the boundary instead of becoming a wrapper around nothing.
            if ( activeDirectorySchedule != null ) {
                return new ActiveDirectorySchedule( activeDirectorySchedule );
            } else {
                return null;
            }
        }

        /// <summary>
        /// Casts an instance of type ActiveDirectorySchedule to type <see cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySchedule" />.
        /// </summary>
        /// <param name="activeDirectorySchedule">An object of type ActiveDirectorySchedule.</param>
        public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectorySchedule( ActiveDirectorySchedule activeDirectorySchedule ) {
            if ( activeDirectorySchedule != null ) {
                // Hands back the wrapped instance itself, so changes made to the returned object
                // show up through this wrapper as well.
                return activeDirectorySchedule._ActiveDirectorySchedule;
            } else {
                return null;
            }
        }


        /// <summary>
        /// DLR callable cast from ClrObject to ActiveDirectorySchedule
        /// </summary>
        public static implicit operator ActiveDirectorySchedule( ClrObject rObject ) {
            if ( rObject != null ) {
                // The cast throws InvalidCastException when the script-side object wraps something
                // other than a schedule.
                return new ActiveDirectorySchedule( (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchedule)VallaRel.Common.ClrUtils.UnwrapObject( rObject ) );
            }
            return null;
        }

        /// <summary>
        /// DLR callable cast to ClrObject from ActiveDirectorySchedule
        /// </summary>
        public static implicit operator ClrObject( ActiveDirectorySchedule activeDirectorySchedule ) {
            if ( activeDirectorySchedule != null ) {
                return VallaRel.Common.ClrUtils.AsClrObject( activeDirectorySchedule._ActiveDirectorySchedule );
            }
            return null;
        }

        /// <summary>
        /// Returns the inner array itself, not a copy, so element writes through the getter change
        /// this schedule directly.
        /// </summary>
        [DispId( 0 )]
        public bool[,,] RawSchedule {
            get { return _ActiveDirectorySchedule.RawSchedule; }
            set { _ActiveDirectorySchedule.RawSchedule = value; }
        }

        /// <summary>
        /// Forwards without any checks; the range and ordering rules for the from and to times are
        /// enforced by the runtime class.
        /// </summary>
        [DispId(1)]public void SetSchedule( System.DayOfWeek day, System.DirectoryServices.ActiveDirectory.HourOfDay fromHour, System.DirectoryServices.ActiveDirectory.MinuteOfHour fromMinute, System.DirectoryServices.ActiveDirectory.HourOfDay toHour, System.DirectoryServices.ActiveDirectory.MinuteOfHour toMinute ) {
			_ActiveDirectorySchedule.SetSchedule( day, fromHour, fromMinute, toHour, toMinute );
		}

        [DispId(2)]public void SetSchedule( DayOfWeekArray days, System.DirectoryServices.ActiveDirectory.HourOfDay fromHour, System.DirectoryServices.ActiveDirectory.MinuteOfHour fromMinute, System.DirectoryServices.ActiveDirectory.HourOfDay toHour, System.DirectoryServices.ActiveDirectory.MinuteOfHour toMinute ) {
			// DayOfWeekArray is cast to a runtime DayOfWeek array before forwarding, so one call
			// can apply the same window to several days.
			_ActiveDirectorySchedule.SetSchedule( (System.DayOfWeek[])days, fromHour, fromMinute, toHour, toMinute );
		}

        [DispId(3)]public void SetDailySchedule( System.DirectoryServices.ActiveDirectory.HourOfDay fromHour, System.DirectoryServices.ActiveDirectory.MinuteOfHour fromMinute, System.DirectoryServices.ActiveDirectory.HourOfDay toHour, System.DirectoryServices.ActiveDirectory.MinuteOfHour toMinute ) {
			_ActiveDirectorySchedule.SetDailySchedule( fromHour, fromMinute, toHour, toMinute );
		}

        [DispId(4)]public void ResetSchedule() {
			_ActiveDirectorySchedule.ResetSchedule();
		}

        [DispId(5)]public override string ToString() {
			return _ActiveDirectorySchedule.ToString();
		}

        [DispId(6)]public override bool Equals( object obj ) {
			// The argument is unwrapped first so a wrapper compares against its inner schedule;
			// equality therefore follows the runtime object's own Equals.
			return _ActiveDirectorySchedule.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
		}

        [DispId(7)]public bool Equals( ClrObject obj ) {
			return _ActiveDirectorySchedule.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
		}

        [DispId(8)]public override int GetHashCode() {
			// The hash code comes from the inner object so that it matches Equals, which also
			// compares inner objects.
			return _ActiveDirectorySchedule.GetHashCode();
		}

        #region IClrObject Delegation Stubs

        /// <summary>
        /// Unboxes ClrObject and calls operator System.Type GetType()()
        /// </summary>
        [DispId( 9 )]
        public Type GetType() {
            // Returns the runtime type of the wrapped schedule, not this wrapper's type;
            // GetWrappedType returns the wrapper's type. The two names run opposite to what they
            // suggest.
            return (Type)_ActiveDirectorySchedule.GetType();
        }

        /// <summary>
        /// Unboxes ClrObject and calls operator System.Type GetWrappedType()()
        /// </summary>
        [DispId( 10 )]
        public Type GetWrappedType() {
            // base.GetType is the ordinary object method, so this yields the wrapper class type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unboxes ClrObject and calls operator System.Object Unwrap()
        /// </summary>
        [DispId( 11 )]
        public object Unwrap() {
            return (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchedule)_ActiveDirectorySchedule;
        }

        /// <summary>
        /// Unboxes ClrObject and calls operator System.IntPtr AsPointer()
        /// </summary>
        [DispId( 12 )]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer( _ActiveDirectorySchedule );
        }

        /// <summary>
        /// Unboxes ClrObject and calls operator ClrObject AsClrObject()
        /// </summary>
        [DispId( 13 )]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject( _ActiveDirectorySchedule );
        }
        #endregion
    }
}
