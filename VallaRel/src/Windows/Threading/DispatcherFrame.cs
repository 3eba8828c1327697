/*
 * Wraps a WPF DispatcherFrame for callers that use dispatch IDs, either around an existing frame
 * or around one it creates itself, and forwards every member to that single private frame. The
 * frame is what DispatcherHelper.PushFrame runs: the nested loop keeps going until Continue is set
 * to false. Implicit conversions to and from the WPF type and ClrObject map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Threading
{
    public class DispatcherFrame : IClrObject
    {
        private System.Windows.Threading.DispatcherFrame _DispatcherFrame;
        public DispatcherFrame(System.Windows.Threading.DispatcherFrame dispatcherFrame)
        { _DispatcherFrame = dispatcherFrame; }
        public DispatcherFrame()
        { _DispatcherFrame = new System.Windows.Threading.DispatcherFrame(); }
        /// <summary>
        /// exitWhenRequested decides whether this frame stops when all frames are asked to exit, as
        /// DispatcherHelper.ExitAllFrames does.
        /// </summary>
        public DispatcherFrame(bool exitWhenRequested)
        { _DispatcherFrame = new System.Windows.Threading.DispatcherFrame(exitWhenRequested); }
        /// <summary>
        /// Extracts the frame from a DispatcherObject wrapper through ClrUtils.UnWrap, then reuses
        /// the wrapping constructor.
        /// </summary>
        public DispatcherFrame(DispatcherObject dispatcherobject)
            : this(ClrUtils.UnWrap<System.Windows.Threading.DispatcherFrame>(dispatcherobject))
        { }
        public static implicit operator DispatcherFrame(System.Windows.Threading.DispatcherFrame dispatcherFrame) { return dispatcherFrame == null ? null : new DispatcherFrame(dispatcherFrame); }
        public static implicit operator System.Windows.Threading.DispatcherFrame(DispatcherFrame dispatcherFrame) { return dispatcherFrame == null ? null : dispatcherFrame._DispatcherFrame; }
        public static implicit operator DispatcherFrame(ClrObject rObject) { return rObject == null ? null : new DispatcherFrame((System.Windows.Threading.DispatcherFrame)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(DispatcherFrame dispatcherFrame) { return dispatcherFrame == null ? null : ClrUtils.AsClrObject(dispatcherFrame._DispatcherFrame); }
        /// <summary>
        /// Setting this to false lets the PushFrame loop running this frame end; while it stays
        /// true, the loop keeps processing messages.
        /// </summary>
        [DispId(0)]
        public bool Continue { get { return _DispatcherFrame.Continue; } set { _DispatcherFrame.Continue = value; } }
        [DispId(1)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher { get { return _DispatcherFrame.Dispatcher; } }
        /// <summary>
        /// True only when called on the thread that owns the frame's dispatcher; VerifyAccess below
        /// throws InvalidOperationException in that case instead of returning false.
        /// </summary>
        [DispId(2)]
        public bool CheckAccess()
        {
            return _DispatcherFrame.CheckAccess();
        }
        [DispId(3)]
        public void VerifyAccess()
        {
            _DispatcherFrame.VerifyAccess();
        }
        [DispId(4)]
        public override string ToString()
        {
            return _DispatcherFrame.ToString();
        }
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _DispatcherFrame.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _DispatcherFrame.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public override int GetHashCode()
        {
            return _DispatcherFrame.GetHashCode();
        }
        /// <summary>
        /// Returns the same frame wrapped as its DispatcherObject base type.
        /// </summary>
        [DispId(8)]
        public DispatcherObject AsDispatcherObject()
        {
            return ClrUtils.Wrap<DispatcherObject>(_DispatcherFrame);
        }
        [DispId(9)]
        public Type GetType()
        {
            return _DispatcherFrame.GetType();
        }
        /// <summary>
        /// Returns the wrapper type itself, whereas GetType returns the WPF frame's type.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(11)]
        public object Unwrap()
        {
            return _DispatcherFrame;
        }
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DispatcherFrame);
        }
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DispatcherFrame);
        }
    }
}
