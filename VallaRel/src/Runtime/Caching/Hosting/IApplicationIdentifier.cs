/*
 * Wraps an object that implements the platform IApplicationIdentifier interface, so dispatch-based
 * callers can ask it for an application id. Instances come only from the constructor or from a
 * ClrObject conversion, and assembly code reaches the raw object through AsObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.Runtime.Caching.Hosting
{
    public class IApplicationIdentifier : IClrObject
    {
      #region Fields
      private System.Runtime.Caching.Hosting.IApplicationIdentifier _IApplicationIdentifier;
      #endregion
      #region Constructors
        /// <summary>
        /// There is no parameterless constructor because an interface cannot be instantiated, so an
        /// existing implementation must always be supplied.
        /// </summary>
        public IApplicationIdentifier(System.Runtime.Caching.Hosting.IApplicationIdentifier iApplicationIdentifier)
        {
          _IApplicationIdentifier = iApplicationIdentifier;
        }
      #endregion
      #region Operators
        /// <summary>
        /// C# forbids user-defined conversions to or from interface types, so ClrObject is the only
        /// conversion route. Null stays null, and an unwrapped value that does not implement the
        /// interface makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator IApplicationIdentifier(VallaRel.ClrObject rObject)
        {
          return rObject != null ? 
                  new IApplicationIdentifier((System.Runtime.Caching.Hosting.IApplicationIdentifier)rObject.UnwrapObject()) :
                  (IApplicationIdentifier)null;
        }
        public static implicit operator VallaRel.ClrObject(IApplicationIdentifier iApplicationIdentifier)
        {
          return iApplicationIdentifier != null ? iApplicationIdentifier._IApplicationIdentifier.AsClrObject() : (VallaRel.ClrObject)null;
        }
      #endregion
      internal System.Runtime.Caching.Hosting.IApplicationIdentifier AsObject { get { return _IApplicationIdentifier; } }
      #region Properties
      #endregion
      #region Methods
        [DispId(0)]
        public string GetApplicationId()
        {
            // Returns whatever string the wrapped implementation produces, unchanged.
            return _IApplicationIdentifier.GetApplicationId();
        }
        [DispId(1)]
        public new Type GetType()
        {
            return _IApplicationIdentifier.GetType();
        }
        [DispId(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(3)]
        public object Unwrap()
        {
            return _IApplicationIdentifier;
        }
        [DispId(4)]
        public IntPtr AsPointer()
        {
            return	_IApplicationIdentifier.AsPointer();
        }
        [DispId(5)]
        public VallaRel.ClrObject AsClrObject()
        {
            return	_IApplicationIdentifier.AsClrObject();
        }
      #endregion
    }
}
