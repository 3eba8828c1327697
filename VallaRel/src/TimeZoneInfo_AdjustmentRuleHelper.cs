/*
 * Builds a framework TimeZoneInfo.AdjustmentRule from library transition-time wrappers and returns
 * it as a TimeZoneInfo_AdjustmentRule wrapper.
 */
namespace VallaRel {

    using VallaRel.Common;	
    using System.Runtime.InteropServices;

    using System;

    using _AdjustmentRule = System.TimeZoneInfo.AdjustmentRule;
    using _TransitionTime = System.TimeZoneInfo.TransitionTime;


	public class TimeZoneInfo_AdjustmentRuleHelper{
		
		[DispId(0)]
		public TimeZoneInfo_AdjustmentRule CreateAdjustmentRule(System.DateTime dateStart, System.DateTime dateEnd, TimeSpan daylightDelta, TimeZoneInfo_TransitionTime daylightTransitionStart, TimeZoneInfo_TransitionTime daylightTransitionEnd) {
			// Each transition wrapper is cast to the framework struct, so a null wrapper becomes
			// the default TransitionTime instead of raising an error here.
			return (TimeZoneInfo_AdjustmentRule)_AdjustmentRule.CreateAdjustmentRule(dateStart, dateEnd, (System.TimeSpan)daylightDelta, (_TransitionTime)daylightTransitionStart, (_TransitionTime)daylightTransitionEnd);
		}
	}
}
