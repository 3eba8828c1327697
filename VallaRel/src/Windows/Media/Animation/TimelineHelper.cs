/*
 * Exposes the static dependency-property identifiers of the WPF Timeline class as instance
 * properties with dispatch IDs, and forwards reads and writes of the attached desired frame rate,
 * translating between a wrapped nullable and WPF's nullable int. Nothing is stored here; each call
 * goes straight to WPF's statics.
 */
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Windows;
using VallaRel.Windows.Documents.Serialization;
using VallaRel.Windows.Media;
using VallaRel.Windows.Media.Animation;
using System;
using System.Runtime.InteropServices;
using System.Windows.Media.Animation;
using WpfTimeline = System.Windows.Media.Animation.Timeline;

namespace VallaRel.Windows.Media.Animation
{
    public class TimelineHelper
    {

        [DispId(0)]
        public DependencyProperty AccelerationRatioProperty { get { return WpfTimeline.AccelerationRatioProperty; } }

        [DispId(1)]
        public DependencyProperty AutoReverseProperty { get { return WpfTimeline.AutoReverseProperty; } }

        [DispId(2)]
        public DependencyProperty BeginTimeProperty { get { return WpfTimeline.BeginTimeProperty; } }

        [DispId(3)]
        public DependencyProperty DecelerationRatioProperty { get { return WpfTimeline.DecelerationRatioProperty; } }

        [DispId(4)]
        public DependencyProperty DesiredFrameRateProperty { get { return WpfTimeline.DesiredFrameRateProperty; } }

        [DispId(5)]
        public DependencyProperty DurationProperty { get { return WpfTimeline.DurationProperty; } }

        [DispId(6)]
        public DependencyProperty FillBehaviorProperty { get { return WpfTimeline.FillBehaviorProperty; } }

        [DispId(7)]
        public DependencyProperty NameProperty { get { return WpfTimeline.NameProperty; } }

        [DispId(8)]
        public DependencyProperty RepeatBehaviorProperty { get { return WpfTimeline.RepeatBehaviorProperty; } }

        [DispId(9)]
        public DependencyProperty SpeedRatioProperty { get { return WpfTimeline.SpeedRatioProperty; } }

        [DispId(10)]
        public GenericNullable GetDesiredFrameRate(Timeline timeline)
        {
            // Boxing a nullable int gives null when it has no value and a boxed int otherwise, so
            // Wrap receives either null or an int.
            return ClrUtils.Wrap<GenericNullable>((object)WpfTimeline.GetDesiredFrameRate((WpfTimeline)timeline));
        }

        [DispId(11)]
        public void SetDesiredFrameRate(Timeline timeline, GenericNullable desiredFrameRate)
        {
            // The unwrapped value must be null or a boxed int, which the cast turns into a
            // nullable int with or without a value; any other type fails with
            // InvalidCastException.
            WpfTimeline.SetDesiredFrameRate((WpfTimeline)timeline, ((Nullable<Int32>)ClrUtils.UnwrapObject(desiredFrameRate)));
        }

    }
}
