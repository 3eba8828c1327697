/*
 * Makes the WCF UdpRetransmissionSettings usable from COM by holding one framework settings object
 * and forwarding every property read and write to it. Three constructors build a framework object:
 * from defaults, from the two retransmit counts, or from the counts plus three delays. A fourth
 * adopts an existing framework object. The delay properties cast between the TimeSpan used here
 * and System.TimeSpan in both directions. Implicit conversions map null to null between the
 * wrapper, the framework type and ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("VallaRel.ServiceModel.Channels.UdpRetransmissionSettings")]
    [Guid("820584A1-1E67-4DFE-9E94-586EC00266E8")]
    [ComVisible(true)]
    public class UdpRetransmissionSettings : IClrObject
    {
        /// <summary>
        /// Settings live only in this framework object, so a write through any wrapper of it is
        /// seen by every other wrapper of the same object.
        /// </summary>
        private System.ServiceModel.Channels.UdpRetransmissionSettings _UdpRetransmissionSettings;

        public UdpRetransmissionSettings(System.ServiceModel.Channels.UdpRetransmissionSettings udpRetransmissionSettings)
        {
            _UdpRetransmissionSettings = udpRetransmissionSettings;
        }

        /// <summary>
        /// The framework constructor supplies the default counts and delays.
        /// </summary>
        public UdpRetransmissionSettings()
        {
            _UdpRetransmissionSettings = new System.ServiceModel.Channels.UdpRetransmissionSettings();
        }

        /// <summary>
        /// Both counts are passed through unchanged; the wrapper itself performs no range check.
        /// </summary>
        public UdpRetransmissionSettings(int maxUnicastRetransmitCount, int maxMulticastRetransmitCount)
        {
            _UdpRetransmissionSettings =
                new System.ServiceModel.Channels.UdpRetransmissionSettings(maxUnicastRetransmitCount,
                    maxMulticastRetransmitCount);
        }

        /// <summary>
        /// Each delay is cast to System.TimeSpan before the framework constructor sees it. The
        /// arguments keep the framework's order: unicast count, multicast count, lower bound, upper
        /// bound, then maximum delay per retransmission.
        /// </summary>
        public UdpRetransmissionSettings(int maxUnicastRetransmitCount, int maxMulticastRetransmitCount,
            TimeSpan delayLowerBound, TimeSpan delayUpperBound, TimeSpan maxDelayPerRetransmission)
        {
            _UdpRetransmissionSettings =
                new System.ServiceModel.Channels.UdpRetransmissionSettings(maxUnicastRetransmitCount,
                    maxMulticastRetransmitCount, (System.TimeSpan) delayLowerBound, (System.TimeSpan) delayUpperBound,
                    (System.TimeSpan) maxDelayPerRetransmission);
        }

        public static implicit operator UdpRetransmissionSettings(System.ServiceModel.Channels.UdpRetransmissionSettings udpRetransmissionSettings)
        {
            return udpRetransmissionSettings == null
                ? null
                : new UdpRetransmissionSettings(udpRetransmissionSettings);
        }

        public static implicit operator System.ServiceModel.Channels.UdpRetransmissionSettings(UdpRetransmissionSettings udpRetransmissionSettings)
        {
            return udpRetransmissionSettings?._UdpRetransmissionSettings;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the ClrObject holds another type.
        /// </summary>
        public static implicit operator UdpRetransmissionSettings(ClrObject rObject)
        {
            return rObject == null
                ? null
                : new UdpRetransmissionSettings((System.ServiceModel.Channels.UdpRetransmissionSettings) ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(UdpRetransmissionSettings udpRetransmissionSettings)
        {
            return udpRetransmissionSettings == null ? null : ClrUtils.AsClrObject(udpRetransmissionSettings._UdpRetransmissionSettings);
        }

        /// <summary>
        /// Reads and writes go straight to the framework object with no caching, so the wrapper
        /// never holds a stale copy of a count.
        /// </summary>
        [DispId(0)]
        public int MaxUnicastRetransmitCount
        {
            get => _UdpRetransmissionSettings.MaxUnicastRetransmitCount;
            set => _UdpRetransmissionSettings.MaxUnicastRetransmitCount = value;
        }

        [DispId(1)]
        public int MaxMulticastRetransmitCount
        {
            get => _UdpRetransmissionSettings.MaxMulticastRetransmitCount;
            set => _UdpRetransmissionSettings.MaxMulticastRetransmitCount = value;
        }

        /// <summary>
        /// Each get casts the framework System.TimeSpan to the TimeSpan type used here, and each
        /// set casts back before assigning.
        /// </summary>
        [DispId(2)]
        public TimeSpan DelayLowerBound
        {
            get => (TimeSpan) _UdpRetransmissionSettings.DelayLowerBound;
            set => _UdpRetransmissionSettings.DelayLowerBound = (System.TimeSpan) value;
        }

        [DispId(3)]
        public TimeSpan DelayUpperBound
        {
            get => (TimeSpan) _UdpRetransmissionSettings.DelayUpperBound;
            set => _UdpRetransmissionSettings.DelayUpperBound = (System.TimeSpan) value;
        }

        [DispId(4)]
        public TimeSpan MaxDelayPerRetransmission
        {
            get => (TimeSpan) _UdpRetransmissionSettings.MaxDelayPerRetransmission;
            set => _UdpRetransmissionSettings.MaxDelayPerRetransmission = (System.TimeSpan) value;
        }

        /// <summary>
        /// The three ShouldSerialize methods forward the framework's answer for each delay, letting
        /// a serializer that follows the ShouldSerialize convention skip values the framework
        /// reports as not needing output.
        /// </summary>
        [DispId(5)]
        public bool ShouldSerializeDelayLowerBound()
        {
            return _UdpRetransmissionSettings.ShouldSerializeDelayLowerBound();
        }

        [DispId(6)]
        public bool ShouldSerializeDelayUpperBound()
        {
            return _UdpRetransmissionSettings.ShouldSerializeDelayUpperBound();
        }

        [DispId(7)]
        public bool ShouldSerializeMaxDelayPerRetransmission()
        {
            return _UdpRetransmissionSettings.ShouldSerializeMaxDelayPerRetransmission();
        }

        [DispId(8)]
        public override string ToString()
        {
            return _UdpRetransmissionSettings.ToString();
        }

        /// <summary>
        /// Delegates to the wrapped settings' Equals after passing the argument through
        /// ClrUtils.UnwrapObject; GetHashCode delegates as well, so the two stay consistent.
        /// </summary>
        [DispId(9)]
        public override bool Equals(object obj)
        {
            return _UdpRetransmissionSettings.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _UdpRetransmissionSettings.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _UdpRetransmissionSettings.GetHashCode();
        }

        /// <summary>
        /// Reports the wrapped settings object's runtime type; GetWrappedType below returns the
        /// wrapper class's own type through base.GetType.
        /// </summary>
        [DispId(12)]
        public Type GetType()
        {
            return (Type) _UdpRetransmissionSettings.GetType();
        }

        [DispId(13)]
        public new Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _UdpRetransmissionSettings;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_UdpRetransmissionSettings);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UdpRetransmissionSettings);
        }
    }
}
