/*
 * Wraps the framework's two TransitionTime factories: a fixed-date rule from month and day, and a
 * floating-date rule from month, week and weekday. Each resulting struct is returned as a
 * TimeZoneInfo_TransitionTime.
 */
namespace VallaRel {

    using VallaRel.Common;	
    using System.Runtime.InteropServices;

    using System;

    using _TransitionTime = System.TimeZoneInfo.TransitionTime;


	public class TimeZoneInfo_TransitionTimeHelper {
		[DispId(0)]
		public TimeZoneInfo_TransitionTime CreateFixedDateRule(System.DateTime timeOfDay, int month, int day) {
			return (TimeZoneInfo_TransitionTime)_TransitionTime.CreateFixedDateRule(timeOfDay, month, day);
		}

		[DispId(1)]
		public TimeZoneInfo_TransitionTime CreateFloatingDateRule(System.DateTime timeOfDay, int month, int week, System.DayOfWeek dayOfWeek) {
			return (TimeZoneInfo_TransitionTime)_TransitionTime.CreateFloatingDateRule(timeOfDay, month, week, dayOfWeek);
		}
	}
}
