using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

using VallaRel.Common;

#region Using Directives.


#endregion

namespace VallaRel.Data
{
    /// <summary>
    /// Wraps System.Data.FillErrorEventArgs so native handlers can inspect a failed row during a
    /// DataAdapter fill and decide whether the fill goes on. The DispId values are the late-bound
    /// contract.
    /// </summary>
    public class FillErrorEventArgs : IClrObject
    {

        /* Constructors */

        //------------------------------------------D.3-----------------------------
        #region ===========[ CONSTRUCTOR(S) D.3 ]=============

        
        //------------------------------------------ CONSTRUCTOR 3 [BEG]  
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="fillErrorEventArgs">the wrapped object</param>
        public FillErrorEventArgs(System.Data.FillErrorEventArgs fillErrorEventArgs)
        {
            // Stores the instance by reference, so a handler's changes to Continue or Errors reach
            // the adapter that raised the event.
            this._FillErrorEventArgs = fillErrorEventArgs;
        }
        //------------------------------------------ CONSTRUCTOR 3 [END]  


        //------------------------------------------ CONSTRUCTOR 9 [BEG]  
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="dataTable">Executes `new(` member of native resource `System.Data.FillErrorEventArgs` with associated args.</param>
        /// <param name="values">Executes `new(` member of native resource `System.Data.FillErrorEventArgs` with associated args.</param>
        public FillErrorEventArgs(VallaRel.Data.DataTable dataTable, VallaRel.ObjectArray values)
        {
            // Both arguments are converted to their native types before construction, and the
            // resulting event args own neither the table nor the values.
            this._FillErrorEventArgs = new System.Data.FillErrorEventArgs((System.Data.DataTable)dataTable, (System.Object[])values);
        }
        //------------------------------------------ CONSTRUCTOR 9 [END]  

        //------------------------------------------ CONSTRUCTOR 12 [BEG] 
        /// <summary>
        /// Constructor. 
        /// </summary>
        /// <param name="eventargs"> eventargs value</param>
        public FillErrorEventArgs(EventArgs eventargs)
        : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.FillErrorEventArgs>(eventargs))
        {
        }
        //------------------------------------------ CONSTRUCTOR 12 [END]  

        #endregion

        /* Destructors - Dispose - Finalize */

        //------------------------------------------D.3-----------------------------
        #region ===========[ DESTRUCTOR(S) D.3 ]=============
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
        /// <param name="fillErrorEventArgs">the R. object</param>
        public static implicit operator FillErrorEventArgs(System.Data.FillErrorEventArgs fillErrorEventArgs)
        {
            // Null maps to null, so an absent native argument never becomes an empty wrapper.
            return (fillErrorEventArgs == null) ? null : new FillErrorEventArgs(fillErrorEventArgs);
        }
        //------------------------------------------ OPERATOR 2 [END]  


        //------------------------------------------1.2-----------------------------
        //CAN RECIEVE : R.classes
        //CAN RETURN : Components
        //------------------------------------------ OPERATOR 4 [BEG]  
        /// <summary>
        /// Implicit CType operator.
        /// </summary>
        /// <param name="fillErrorEventArgs">the R. object</param>
        public static implicit operator System.Data.FillErrorEventArgs(FillErrorEventArgs fillErrorEventArgs)
        {
            // Returns the same native instance, so setting Continue on the wrapper and raising the
            // native object stay in step.
            return (fillErrorEventArgs == null) ? null : fillErrorEventArgs._FillErrorEventArgs;
        }
        //------------------------------------------ OPERATOR 4 [END]  

        #endregion

        //-----------------------------------------GxP-------------------------------
        #region ---[ implicit operators GxP ]-------

        //------------------------------------------1.2-----------------------------
        //CAN RECIEVE : Components
        //CAN RETURN : R.classes
        //------------------------------------------ OPERATOR 5 [BEG]  
        /// <summary>
        /// Implicit CType operator.
        /// </summary>
        /// <param name="rObject">the R. object</param>
        public static implicit operator FillErrorEventArgs(ClrObject rObject)
        {
            // Throws InvalidCastException when the unwrapped object is not a
            // System.Data.FillErrorEventArgs.
            return (rObject == null) ? null : new FillErrorEventArgs((System.Data.FillErrorEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        //------------------------------------------ OPERATOR 5 [END]  

        #endregion

        //-----------------------------------------PxC-------------------------------
        #region ---[ implicit operators PxC ]-------

        //------------------------------------------1.2-----------------------------
        //CAN RECIEVE : VallaRel.Data.FillErrorEventArgs
        //CAN RETURN : R.classes or R types
        //------------------------------------------ OPERATOR 16 [BEG]  
        /// <summary>
        /// Implicit AsClrObject operator.
        /// </summary>
        /// <param name="fillErrorEventArgs">object being annotated</param>
        public static implicit operator ClrObject(FillErrorEventArgs fillErrorEventArgs)
        {
            return (fillErrorEventArgs == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(fillErrorEventArgs._FillErrorEventArgs);
        }
        //------------------------------------------ OPERATOR 16 [END]  

        #endregion  

        //------------------------------------------D.3-----------------------------
        #region ---[ Properties - Public ]---------

        #region === PROPERTIES PUBLIC 

        //------------------------------------------ PROPERTY 1 [BEG]  
        /// <summary>
        /// Executes `Continue.` member of the native object with its associated args.
        /// </summary>
        [DispId(0)]
        public bool Continue
        {
            // When false, which is the default, the fill stops and Errors is thrown once the
            // handler returns. Setting true skips the failing row and continues.
            get { return _FillErrorEventArgs.Continue; }

            set { _FillErrorEventArgs.Continue = value; }
        }
        //------------------------------------------ PROPERTY 1 [END]  


        //------------------------------------------ PROPERTY 2 [BEG]  
        /// <summary>
        /// Executes `DataTable.` member of the native object with its associated args.
        /// </summary>
        [DispId(1)]
        public VallaRel.Data.DataTable DataTable
        {
            // This is the table being filled when the error occurred.
            get { return (VallaRel.Data.DataTable)_FillErrorEventArgs.DataTable; }
        }
        //------------------------------------------ PROPERTY 2 [END]  


        //------------------------------------------ PROPERTY 4 [BEG]  
        /// <summary>
        /// Executes `Errors.` member of the native object with its associated args.
        /// </summary>
        [DispId(2)]
        public VallaRel.Exception Errors
        {
            get { return (VallaRel.Exception)_FillErrorEventArgs.Errors; }

            // Replaces the exception that ends the fill when Continue stays false. The value is
            // converted to System.Exception first.
            set { _FillErrorEventArgs.Errors = (System.Exception)value; }
        }
        //------------------------------------------ PROPERTY 4 [END]  

        
        //------------------------------------------ PROPERTY 10 [BEG]  
        /// <summary>
        /// Executes `Values.` member of the native object with its associated args.
        /// </summary>
        [DispId(3)]
        public VallaRel.ObjectArray Values
        {
            // This is the row values that failed to load, in source column order.
            get { return (VallaRel.ObjectArray)_FillErrorEventArgs.Values; }
        }
        //------------------------------------------ PROPERTY 10 [END]  


        #endregion   

        #endregion

        //------------------------------------------D.3-----------------------------
        #region ---[ Private Fields / Private Properties ]-------

        #region ===   FIELDS PRIVATE 

        /// <summary>
        /// The wrapped native object.
        /// </summary>
        private System.Data.FillErrorEventArgs _FillErrorEventArgs;

        #endregion  

        #endregion  
        
        //------------------------------------------D.3-----------------------------
        #region ---[ Methods RAPI ]-------

        //------------------------------------------ METHOD 7 [BEG]  
        /// <summary>
        /// Executes `ToString(` member of the native object with its associated args.
        /// </summary>
        [DispId(4)]
        public override string ToString()
        {
            return _FillErrorEventArgs.ToString();
        }
        //------------------------------------------ METHOD 7 [END]  

        //------------------------------------------ METHOD 8 [BEG]  
        /// <summary>
        /// Executes `Equals(` member of the native object with its associated args.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so a wrapper around the same native instance compares
            // equal. Equality is whatever the native type defines.
            return _FillErrorEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        //------------------------------------------ METHOD 8 [END]  


        //------------------------------------------ METHOD 8 [BEG]  
        /// <summary>
        /// Executes `Equals(` member of the native object with its associated args.
        /// </summary>
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            // Same rule for a ClrObject argument, which is unwrapped before comparing.
            return _FillErrorEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        //------------------------------------------ METHOD 8 [END]  


        //------------------------------------------ METHOD 10 [BEG]  
        /// <summary>
        /// Executes `GetHashCode(` member of the native object with its associated args.
        /// </summary>
        [DispId(7)]
        public override int GetHashCode()
        {
            // Forwarded so that the hash agrees with the forwarded Equals.
            return _FillErrorEventArgs.GetHashCode();
        }
        //------------------------------------------ METHOD 10 [END]  

        /* Extended Members */
        //------------------------------------------ MEMBER 4 [BEG]  
        /// <summary>
        /// Executes `AsEventArgs(` entity member with its associated args.
        /// </summary>

        [DispId(8)]
        public EventArgs AsEventArgs()
        {
            // Exposes the same native instance through the base event-args wrapper, which the
            // EventArgs constructor of this class can turn back into this type.
            return VallaRel.Common.ClrUtils.Wrap<EventArgs>(this._FillErrorEventArgs);
        }
        //------------------------------------------ MEMBER 4 [END]  

        /// <summary>
        /// Executes `GetType(` member of the native object with its associated args.
        /// </summary>
        [DispId(9)]
        public new VallaRel.Type GetType()
        {
            // Reports the native event-args type, not this wrapper.
            return (VallaRel.Type)this._FillErrorEventArgs.GetType();
        }


        /// <summary>
        /// Gets the type of this wrapper object.
        /// </summary>
        [DispId(10)]
        public VallaRel.Type GetWrappedType()
        {
            // Always this wrapper class, because base.GetType is object.GetType.
            return (VallaRel.Type)base.GetType();
        }

        //------------------------------------------D.3-----------------------------

        //------------------------------------------ METHOD 32 [BEG]  
        /// <summary>
        /// Gets the underlying .NET object of the clr object.
        /// </summary>
        [DispId(11)]
        public object Unwrap()
        {
            return _FillErrorEventArgs;
        }
        //------------------------------------------ METHOD 32 [END]  

        
        //------------------------------------------ METHOD 37 [BEG]  
        /// <summary>
        /// Method that returns an opaque pointer on the "native" .NET object.
        /// </summary>
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_FillErrorEventArgs);
        }
        //------------------------------------------ METHOD 37 [END]  

        
        //------------------------------------------ METHOD 50 [BEG]  
        /// <summary>
        /// Method that wraps the native object into a clr object.
        /// That returns inverse process of IClrObject::Unwrap.
        /// </summary>
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_FillErrorEventArgs);
        }
        //------------------------------------------ METHOD 50 [END]  

        #endregion

    }

}
