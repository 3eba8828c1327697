using VallaRel.Common;
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Linq
{
    #region 0 =  IFunctionResult  =  3/28/2016 11:44:34 AM
    /// <summary>
    /// COM-visible wrapper around a LINQ to SQL IFunctionResult. With ClassInterfaceType.None,
    /// script clients reach its members through IDispatch, so the DispIds below fix the member
    /// numbering they see.
    /// </summary>
    [ComVisible(true), Guid("3245FD75-90DE-4A8B-8617-3B053B21DD65"), ClassInterface(ClassInterfaceType.None)]
    public class IFunctionResult : IClrObject
    {
        public IFunctionResult(System.Data.Linq.IFunctionResult iFunctionResult) {
            _IFunctionResult = iFunctionResult;
        }

        private System.Data.Linq.IFunctionResult _IFunctionResult;
        /// <summary>
        /// A null handle gives null. The cast throws InvalidCastException if the unwrapped object
        /// does not implement System.Data.Linq.IFunctionResult.
        /// </summary>
        public static implicit operator IFunctionResult(ClrObject rObject)
        {
            if(rObject == null) return null;
            return new IFunctionResult((System.Data.Linq.IFunctionResult)ClrUtils.UnwrapObject(rObject));
        }
        /// <summary>
        /// Hands back a handle to the inner result, not to this wrapper.
        /// </summary>
        public static implicit operator ClrObject(IFunctionResult iFunctionResult)
        {
            if(iFunctionResult != null)                   return ClrUtils.AsClrObject(iFunctionResult._IFunctionResult);
            else                                          return null;
        }
        internal System.Data.Linq.IFunctionResult AsObject 
        { 
            get{ return _IFunctionResult; }
        }
        /// <summary>
        /// Gets the return value as a object
        /// </summary>
        [DispId(0)]
        public  object ReturnValue 
        { 
            get { return _IFunctionResult.ReturnValue; } 
        }
        /// <summary>
        /// Gets the return value as a ClrObject
        /// </summary>
        [DispId(1)]
        [Browsable(false)]
        public  ClrObject ReturnValue_ 
        { 
            // Same value as ReturnValue, wrapped in a ClrObject for clients that need a handle
            // rather than a marshalled value.
            get { return ClrUtils.AsClrObject(_IFunctionResult.ReturnValue); } 
        }
        /// <summary>
        /// Provides the real type obtained from the wrapped object. Internally calls GetType on the wrapped object.
        /// </summary>
        /// <returns></returns>
        [DispId(2)]
        [Browsable(false)]
        public new Type GetType()
        {
            // Hides Object.GetType, so COM callers get the runtime type of the wrapped result, not
            // the wrapper's type.
            return _IFunctionResult.GetType();
        }
        /// <summary>
        /// Gets the 'managed' type of the wrapped object.
        /// </summary>
        /// <returns></returns>
        [DispId(3)]
        [Browsable(false)]
        public Type GetWrappedType()
        {
            // base.GetType() reports the wrapper class itself, the opposite of GetType above.
            return base.GetType();
        }
        /// <summary>
        /// Returns the wrapped .Net object. Note that it is not
        /// safe to call this method in Excel/VBA, you will get Exceptions.
        /// </summary>
        /// <returns></returns>
        [DispId(4)]
        [Browsable(false)]
        public Object Unwrap()
        {
            return this._IFunctionResult;
        }
        /// <summary>
        /// Returns the IntPtr to the .NET object
        /// </summary>
        [DispId(5)]
        [Browsable(false)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IFunctionResult);
        }
        [DispId(6)]
        [Browsable(false)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._IFunctionResult);
        }
    }
    #endregion
}
