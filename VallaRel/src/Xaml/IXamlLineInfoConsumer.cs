/*
 * Lets ClrObject and COM callers push line positions into a System.Xaml.IXamlLineInfoConsumer.
 * ShouldProvideLineInfo and SetLineInfo both forward to the one consumer captured at construction
 * or by implicit conversion from a ClrObject. SetLineInfo does not consult ShouldProvideLineInfo
 * itself, so any gating on that flag is up to the caller.
 */
using System;
using System.Xaml;
using VallaRel.Windows.Markup;
using VallaRel.Common;
using VallaRel.Windows.Media.Animation;
using System.Windows.Markup;

namespace VallaRel.Xaml
{
    public class IXamlLineInfoConsumer : IClrObject
    {
        /// <summary>
        /// The only state, and it is never reassigned after the constructor. A null stored here
        /// makes ShouldProvideLineInfo and SetLineInfo throw NullReferenceException.
        /// </summary>
        private System.Xaml.IXamlLineInfoConsumer _IXamlLineInfoConsumer;

        public IXamlLineInfoConsumer(System.Xaml.IXamlLineInfoConsumer iXamlLineInfoConsumer)
        {
             _IXamlLineInfoConsumer = iXamlLineInfoConsumer;
        }

        /// <summary>
        /// A null ClrObject yields null. Otherwise the unwrapped object is cast, throwing
        /// InvalidCastException when it is not an IXamlLineInfoConsumer.
        /// </summary>
        public static implicit operator IXamlLineInfoConsumer(ClrObject rObject)
        {
            return (rObject != null)? new IXamlLineInfoConsumer((System.Xaml.IXamlLineInfoConsumer)ClrUtils.UnwrapObject(rObject)): null;         
        }

        public static implicit operator ClrObject(IXamlLineInfoConsumer iXamlLineInfoConsumer)
        {
            return (iXamlLineInfoConsumer != null)? ClrUtils.AsClrObject(iXamlLineInfoConsumer._IXamlLineInfoConsumer): null;          
        }

        internal System.Xaml.IXamlLineInfoConsumer AsObject { get {return _IXamlLineInfoConsumer;} }

        /// <summary>
        /// Read live from the consumer on each access, with no caching in the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool ShouldProvideLineInfo { get {return _IXamlLineInfoConsumer.ShouldProvideLineInfo;} }

        /// <summary>
        /// Both values go straight to the consumer. No check for zero or negative numbers happens
        /// in the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void SetLineInfo(int lineNumber, int linePosition) 
        {
            _IXamlLineInfoConsumer.SetLineInfo((int)lineNumber, (int)linePosition);
        }

        /// <summary>
        /// This hides object.GetType and returns the consumer's runtime type, but only when called
        /// through this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public new Type GetType() 
        {
            return _IXamlLineInfoConsumer.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own class, through object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public Type GetWrappedType() 
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public object Unwrap() 
        {
            return _IXamlLineInfoConsumer;
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public IntPtr AsPointer() 
        {
            return ClrUtils.AsPointer(_IXamlLineInfoConsumer);
        }

        /// <summary>
        /// Matches the implicit conversion to ClrObject except for its null guard.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_IXamlLineInfoConsumer);
        }
    }
}
