using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

using VallaRel.Common;

#region Using Directives.


#endregion

namespace VallaRel.ComponentModel
{
    /// <summary>
    /// Wraps a System.ComponentModel.IEditableObject so native callers can drive its edit session.
    /// Every member forwards to the wrapped instance. The DispId values are the late-bound
    /// contract, so renumbering or reordering them breaks existing callers.
    /// </summary>
    public class IEditableObject : IClrObject
    {

        /* Constructors */

        //------------------------------------------D.3-----------------------------
        #region ===========[ CONSTRUCTOR(S) D.3 ]=============

        
        //------------------------------------------ CONSTRUCTOR 3 [BEG]  
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iEditableObject">the wrapped object</param>
        public IEditableObject(System.ComponentModel.IEditableObject iEditableObject)
        {
            // No null check is made here. A wrapper built around null throws
            // NullReferenceException on the first forwarded call rather than at construction.
            this._IEditableObject = iEditableObject;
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
        public static implicit operator IEditableObject(ClrObject rObject)
        {
            // A null ClrObject maps to a null wrapper. A non-null one whose unwrapped value does
            // not implement System.ComponentModel.IEditableObject throws InvalidCastException
            // here.
            return (rObject == null) ? null : new IEditableObject((System.ComponentModel.IEditableObject)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        //------------------------------------------ OPERATOR 2 [END]  

        #endregion

        //-----------------------------------------PxC-------------------------------
        #region ---[ implicit operators PxC ]-------

        //------------------------------------------1.2-----------------------------
        //CAN RECIEVE : VallaRel.ComponentModel.IEditableObject
        //CAN RETURN : R.classes or R types
        //------------------------------------------ OPERATOR 16 [BEG]  
        /// <summary>
        /// Implicit AsClrObject operator.
        /// </summary>
        /// <param name="iEditableObject">object being annotated</param>
        public static implicit operator ClrObject(IEditableObject iEditableObject)
        {
            // Returns a ClrObject around the wrapped instance, not around this wrapper, so
            // converting back through the other operator builds a fresh wrapper.
            return (iEditableObject == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(iEditableObject._IEditableObject);
        }
        //------------------------------------------ OPERATOR 16 [END]  

        #endregion  

        //------------------------------------------D.3-----------------------------
        #region ---[ Properties - Internal ]---------

        #region ==         INTERNAL PROPERTIES          ==

        /// <summary>
        /// Object internal as entity.
        /// </summary>
        internal System.ComponentModel.IEditableObject AsObject
        {
            // Returns the same instance the wrapper holds, so callers act on the shared object.
            get { return _IEditableObject; }

        }


        #endregion

        #endregion

        //------------------------------------------D.3-----------------------------
        #region ---[ Private Fields / Private Properties ]-------

        #region ===   FIELDS PRIVATE 

        /// <summary>
        /// The wrapped native object.
        /// </summary>
        private System.ComponentModel.IEditableObject _IEditableObject;

        #endregion  

        #endregion  
         
        
        //------------------------------------------D.3-----------------------------
        #region ---[ Methods RAPI ]-------

        //------------------------------------------ METHOD 1 [BEG]  
        /// <summary>
        /// Executes `BeginEdit(` member of the native object with its associated args.
        /// </summary>
        [DispId(0)]
        public void BeginEdit()
        {
            // Starts an edit session on the wrapped object. EndEdit or CancelEdit are expected to
            // close it.
            _IEditableObject.BeginEdit();
        }
        //------------------------------------------ METHOD 1 [END]  

        
        //------------------------------------------ METHOD 2 [BEG]  
        /// <summary>
        /// Executes `EndEdit(` member of the native object with its associated args.
        /// </summary>
        [DispId(1)]
        public void EndEdit()
        {
            // Commits changes made since BeginEdit, as defined by the wrapped implementation.
            _IEditableObject.EndEdit();
        }
        //------------------------------------------ METHOD 2 [END]  

        
        //------------------------------------------ METHOD 3 [BEG]  
        /// <summary>
        /// Executes `CancelEdit(` member of the native object with its associated args.
        /// </summary>
        [DispId(2)]
        public void CancelEdit()
        {
            // Discards changes made since BeginEdit, as defined by the wrapped implementation.
            _IEditableObject.CancelEdit();
        }
        //------------------------------------------ METHOD 3 [END]  

        /// <summary>
        /// Executes `GetType(` member of the native object with its associated args.
        /// </summary>
        [DispId(3)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the runtime type of the wrapped object, which can
            // be any class implementing the interface. Use GetWrappedType for the wrapper's own
            // type.
            return (VallaRel.Type)_IEditableObject.GetType();
        }


        /// <summary>
        /// Gets the type of this wrapper object.
        /// </summary>
        [DispId(4)]
        public VallaRel.Type GetWrappedType()
        {
            // base.GetType resolves to object.GetType, so this always reports this wrapper class
            // and never the wrapped object's type.
            return (VallaRel.Type)base.GetType();
        }

        //------------------------------------------D.3-----------------------------

        //------------------------------------------ METHOD 32 [BEG]  
        /// <summary>
        /// Gets the underlying .NET object of the clr object.
        /// </summary>
        [DispId(5)]
        public object Unwrap()
        {
            // Unwrap, AsPointer and AsClrObject all act on the wrapped instance, never on this
            // wrapper.
            return _IEditableObject;
        }
        //------------------------------------------ METHOD 32 [END]  

        
        //------------------------------------------ METHOD 37 [BEG]  
        /// <summary>
        /// Method that returns an opaque pointer on the "native" .NET object.
        /// </summary>
        [DispId(6)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_IEditableObject);
        }
        //------------------------------------------ METHOD 37 [END]  

        
        //------------------------------------------ METHOD 50 [BEG]  
        /// <summary>
        /// Method that wraps the native object into a clr object.
        /// That returns inverse process of IClrObject::Unwrap.
        /// </summary>
        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_IEditableObject);
        }
        //------------------------------------------ METHOD 50 [END]  

        #endregion

    }

}    
