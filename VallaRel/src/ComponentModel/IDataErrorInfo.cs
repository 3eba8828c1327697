using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

using VallaRel.Common;

#region Using Directives.


#endregion

namespace VallaRel.ComponentModel
{
    /// <summary>
    /// Wraps a System.ComponentModel.IDataErrorInfo so native callers can read per-column and
    /// whole-object error text. Both members are read-only. The DispId values form the late-bound
    /// contract and must stay stable.
    /// </summary>
    public class IDataErrorInfo : IClrObject
    {

        /* Constructors */

        //------------------------------------------D.3-----------------------------
        #region ===========[ CONSTRUCTOR(S) D.3 ]=============

        
        //------------------------------------------ CONSTRUCTOR 3 [BEG]  
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iDataErrorInfo">the wrapped object</param>
        public IDataErrorInfo(System.ComponentModel.IDataErrorInfo iDataErrorInfo)
        {
            // No null check is made here. A null argument surfaces as NullReferenceException on
            // the first property read.
            this._IDataErrorInfo = iDataErrorInfo;
        }
        //------------------------------------------ CONSTRUCTOR 3 [END]  

        #endregion

        /* Implicit operators */

        //------------------------------------------D.3-----------------------------

        //-----------------------------------------GxP-------------------------------
        #region ---[ implicit operators GxP ]-------

        //------------------------------------------1.2-----------------------------
        //CAN RECIEVE : Components
        //CAN RETURN : R.classes
        //------------------------------------------ OPERATOR 2 [BEG]  
        /// <summary>
        /// Implicit CType operator.
        /// </summary>
        /// <param name="rObject">the R. object</param>
        public static implicit operator IDataErrorInfo(ClrObject rObject)
        {
            // A null ClrObject gives a null wrapper. A value that does not implement
            // System.ComponentModel.IDataErrorInfo throws InvalidCastException.
            return (rObject == null) ? null : new IDataErrorInfo((System.ComponentModel.IDataErrorInfo)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        //------------------------------------------ OPERATOR 2 [END]  

        #endregion

        //-----------------------------------------PxC-------------------------------
        #region ---[ implicit operators PxC ]-------

        //------------------------------------------1.2-----------------------------
        //CAN RECIEVE : VallaRel.ComponentModel.IDataErrorInfo
        //CAN RETURN : R.classes or R types
        //------------------------------------------ OPERATOR 16 [BEG]  
        /// <summary>
        /// Implicit AsClrObject operator.
        /// </summary>
        /// <param name="iDataErrorInfo">object being annotated</param>
        public static implicit operator ClrObject(IDataErrorInfo iDataErrorInfo)
        {
            // Produces a ClrObject around the wrapped instance, so the round trip back to this
            // type yields a new wrapper over the same object.
            return (iDataErrorInfo == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(iDataErrorInfo._IDataErrorInfo);
        }
        //------------------------------------------ OPERATOR 16 [END]  

        #endregion  

        //------------------------------------------D.3-----------------------------
        #region ---[ Properties - Internal ]---------

        #region ==         INTERNAL PROPERTIES          ==

        /// <summary>
        /// Object internal as entity.
        /// </summary>
        internal System.ComponentModel.IDataErrorInfo AsObject
        {
            // Returns the same instance, not a copy.
            get { return _IDataErrorInfo; }

        }


        #endregion

        #endregion
         
        //------------------------------------------D.3-----------------------------
        #region ---[ Properties - Public ]---------

        #region === PROPERTIES PUBLIC 

        //------------------------------------------ PROPERTY 1 [BEG]  
        /// <summary>
        /// Executes `this[ ` member of the native object with its associated args.
        /// </summary>
        [DispId(0)]
        public string this[string columnName]
        {
            // The column name is passed through unchanged. What an unknown column or an error-free
            // column returns is decided by the wrapped implementation.
            get { return _IDataErrorInfo[columnName]; }
        }
        //------------------------------------------ PROPERTY 1 [END]  

        
        //------------------------------------------ PROPERTY 2 [BEG]  
        /// <summary>
        /// Executes `Error.` member of the native object with its associated args.
        /// </summary>
        [DispId(1)]
        public string Error
        {
            // Object-level error text, which is separate from the per-column text returned by the
            // indexer.
            get { return _IDataErrorInfo.Error; }
        }
        //------------------------------------------ PROPERTY 2 [END]  
        

        #endregion

        #endregion

        //------------------------------------------D.3-----------------------------
        #region ---[ Private Fields / Private Properties ]-------

        #region ===   FIELDS PRIVATE 

        /// <summary>
        /// The wrapped native object.
        /// </summary>
        private System.ComponentModel.IDataErrorInfo _IDataErrorInfo;

        #endregion  

        #endregion  

        
        //------------------------------------------D.3-----------------------------
        #region ---[ Methods RAPI ]-------

        /// <summary>
        /// Executes `GetType(` member of the native object with its associated args.
        /// </summary>
        [DispId(2)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the wrapped object's runtime type rather than this
            // wrapper's type.
            return (VallaRel.Type)_IDataErrorInfo.GetType();
        }


        /// <summary>
        /// Gets the type of this wrapper object.
        /// </summary>
        [DispId(3)]
        public VallaRel.Type GetWrappedType()
        {
            // Always reports this wrapper class, because base.GetType is object.GetType.
            return (VallaRel.Type)base.GetType();
        }

        //------------------------------------------D.3-----------------------------

        //------------------------------------------ METHOD 32 [BEG]  
        /// <summary>
        /// Gets the underlying .NET object of the clr object.
        /// </summary>
        [DispId(4)]
        public object Unwrap()
        {
            // Returns the wrapped instance itself, which is the inverse of the ClrObject
            // conversion operator.
            return _IDataErrorInfo;
        }
        //------------------------------------------ METHOD 32 [END]  

        
        //------------------------------------------ METHOD 37 [BEG]  
        /// <summary>
        /// Method that returns an opaque pointer on the "native" .NET object.
        /// </summary>
        [DispId(5)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_IDataErrorInfo);
        }
        //------------------------------------------ METHOD 37 [END]  

        
        //------------------------------------------ METHOD 50 [BEG]  
        /// <summary>
        /// Method that wraps the native object into a clr object.
        /// That returns inverse process of IClrObject::Unwrap.
        /// </summary>
        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_IDataErrorInfo);
        }
        //------------------------------------------ METHOD 50 [END]  

        #endregion

    }

}    
