/*
 * Wraps a WPF System.Windows.Data.BindingBase so it can be used through IClrObject and through
 * dispatch calls, which find each member by its DispId attribute. The single field holds the WPF
 * object. Every property and method reads, writes or calls through that field and keeps no state
 * of its own. Implicit operators convert between the wrapper, the WPF type and ClrObject, mapping
 * null to null. Values typed as object are offered twice: a plain member, and one with a trailing
 * underscore that converts through ClrObject, using ClrUtils.AsClrObject on read and
 * ClrUtils.UnwrapObject on write.
 */
using System;
using VallaRel.Windows.Markup;
using VallaRel.Common;

namespace VallaRel.Windows.Data
{
    public class BindingBase : IClrObject
    {
        /// <summary>
        /// The constructor stores this without a null check, so a wrapper built over null throws
        /// NullReferenceException on any member that reads through it.
        /// </summary>
        private System.Windows.Data.BindingBase _BindingBase;

        public BindingBase(System.Windows.Data.BindingBase bindingBase)
        {
            _BindingBase = bindingBase;
        }

        /// <summary>
        /// Builds the wrapper from a MarkupExtension wrapper by pulling out the underlying WPF
        /// object with ClrUtils.UnWrap; AsMarkupExtension below goes the other way.
        /// </summary>
        public BindingBase(Markup.MarkupExtension markupextension)
            : this(ClrUtils.UnWrap<System.Windows.Data.BindingBase>(markupextension))
        { }

        #region Implicit Operators

        /// <summary>
        /// Each conversion creates a new wrapper, so converting one binding twice gives two
        /// distinct wrappers over the same WPF object.
        /// </summary>
        public static implicit operator Data.BindingBase(System.Windows.Data.BindingBase bindingBase)
        {
            if (bindingBase != null)
                return new Data.BindingBase(bindingBase);

            return null;
        }

        /// <summary>
        /// Hands back the stored WPF instance itself, so changes made to it are seen through every
        /// wrapper over it.
        /// </summary>
        public static implicit operator System.Windows.Data.BindingBase(Data.BindingBase bindingBase)
        {
            if (bindingBase != null)
                return bindingBase._BindingBase;

            return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is not a WPF
        /// BindingBase.
        /// </summary>
        public static implicit operator Data.BindingBase(ClrObject rObject)
        {
            if (rObject == null)
                return null;

            return new Data.BindingBase((System.Windows.Data.BindingBase)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Converts the inner WPF binding rather than the wrapper, so the resulting ClrObject
        /// refers to the WPF object.
        /// </summary>
        public static implicit operator ClrObject(Data.BindingBase bindingBase)
        {
            if (bindingBase != null)
                return ClrUtils.AsClrObject(bindingBase._BindingBase);

            return null;
        }

        #endregion

        // Public Members

        
        [System.Runtime.InteropServices.DispId(0)]
        public object FallbackValue { get { return _BindingBase.FallbackValue; } set { _BindingBase.FallbackValue = value; } }

        /// <summary>
        /// Shares storage with FallbackValue; only the conversion to and from ClrObject differs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject FallbackValue_ { get { return ClrUtils.AsClrObject(_BindingBase.FallbackValue); } set { _BindingBase.FallbackValue = ClrUtils.UnwrapObject(value); } }

        
        [System.Runtime.InteropServices.DispId(2)]
        public string StringFormat { get { return _BindingBase.StringFormat; } set { _BindingBase.StringFormat = value; } }
        
        [System.Runtime.InteropServices.DispId(3)]
        public object TargetNullValue { get { return _BindingBase.TargetNullValue; } set { _BindingBase.TargetNullValue = value; } }

        /// <summary>
        /// Same pairing as FallbackValue_: reads wrap the WPF value and writes unwrap the given
        /// ClrObject before storing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject TargetNullValue_ { get { return ClrUtils.AsClrObject(_BindingBase.TargetNullValue); } set { _BindingBase.TargetNullValue = ClrUtils.UnwrapObject(value); } }

        
        [System.Runtime.InteropServices.DispId(5)]
        public string BindingGroupName { get { return _BindingBase.BindingGroupName; } set { _BindingBase.BindingGroupName = value; } }
        
        /// <summary>
        /// Passed straight to WPF; no range check is made here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public int Delay { get { return _BindingBase.Delay; } set { _BindingBase.Delay = value; } }


        
        /// <summary>
        /// The service provider argument is unwrapped to System.IServiceProvider before WPF sees
        /// it, and the result is returned as is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public object ProvideValue(IServiceProvider serviceProvider) {
            return _BindingBase.ProvideValue(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)); }
        
        /// <summary>
        /// Makes the same ProvideValue call as the method above, then wraps the result as a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject ProvideValue_(IServiceProvider serviceProvider) {
            return ClrUtils.AsClrObject(_BindingBase.ProvideValue(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider))); }
        
        [System.Runtime.InteropServices.DispId(9)]
        public bool ShouldSerializeFallbackValue() { 
            return _BindingBase.ShouldSerializeFallbackValue(); }
        
        [System.Runtime.InteropServices.DispId(10)]
        public bool ShouldSerializeTargetNullValue() { 
            return _BindingBase.ShouldSerializeTargetNullValue(); }

        #region Public Methods of object

        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString() { return _BindingBase.ToString(); }
        
        /// <summary>
        /// Unwraps the argument before comparing. GetHashCode also delegates to the WPF object, so
        /// equality and hashing follow the wrapped binding rather than the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj) {
            return _BindingBase.Equals(ClrUtils.UnwrapObject(obj)); }
        
        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj) { return _BindingBase.Equals(ClrUtils.UnwrapObject(obj)); }
        
        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode() { return _BindingBase.GetHashCode(); }

        #endregion

        #region Wrapper Methods

        
        /// <summary>
        /// Reuses the same WPF object under the MarkupExtension wrapper, the inverse of the
        /// constructor that takes a MarkupExtension.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Markup.MarkupExtension AsMarkupExtension() { return ClrUtils.Wrap<Markup.MarkupExtension>(_BindingBase); }

        #endregion

        
        /// <summary>
        /// Declares a new GetType that returns the runtime type of the wrapped WPF object, for
        /// example System.Windows.Data.Binding when a Binding is wrapped. GetWrappedType returns
        /// the wrapper's own type through base.GetType().
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetType() { return _BindingBase.GetType(); }
        
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetWrappedType() { return base.GetType(); }
        
        /// <summary>
        /// Returns the stored WPF object itself, the same reference the implicit operator to the
        /// WPF type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public object Unwrap() { return _BindingBase; }
        
        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_BindingBase); }
        
        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_BindingBase); }
    }
}
