/*
 * Wraps one framework ExportOptions so VallaRel code can set its data contract surrogate and reach
 * its KnownTypes collection. The surrogate goes through ClrUtils in both directions: UnWrap on the
 * way in and Wrap on the way out. The other members either forward to the held options object or
 * hand it to ClrUtils. The implicit conversions let the wrapper pass as the framework object or as
 * a VallaRel.ClrObject.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Serialization
{
	public class ExportOptions: VallaRel.IClrObject
	{
		/// <summary>
		/// The options object that every member forwards to. Only the constructors assign it.
		/// </summary>
		private System.Runtime.Serialization.ExportOptions _ExportOptions;
		
        /// <param name="exportOptions"> The clr object. </param>
		public ExportOptions(System.Runtime.Serialization.ExportOptions exportOptions)
		{
			// The reference is kept, so surrogate changes made here reach every other holder of
			// these options.
			_ExportOptions = exportOptions;
		}

		public ExportOptions()
		{
			// Creates a fresh framework options object instead of wrapping an existing one.
			_ExportOptions = new System.Runtime.Serialization.ExportOptions();
		}

        public static implicit operator VallaRel.Runtime.Serialization.ExportOptions(System.Runtime.Serialization.ExportOptions exportOptions)
        {
            return (exportOptions != null) ? new VallaRel.Runtime.Serialization.ExportOptions(exportOptions) : null;
        }

        public static implicit operator System.Runtime.Serialization.ExportOptions(VallaRel.Runtime.Serialization.ExportOptions exportOptions)
        {
            return (exportOptions != null) ? exportOptions._ExportOptions : null;
        }

        public static implicit operator VallaRel.Runtime.Serialization.ExportOptions(VallaRel.ClrObject rObject)
        {
            // A ClrObject holding anything other than ExportOptions makes this cast throw
            // InvalidCastException.
            return (rObject != null) ? new VallaRel.Runtime.Serialization.ExportOptions((System.Runtime.Serialization.ExportOptions)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Runtime.Serialization.ExportOptions exportOptions)
        {
            return (exportOptions != null) ? ClrUtils.AsClrObject(exportOptions._ExportOptions) : null;
        }		

        [DispId(0)]
        public VallaRel.Runtime.Serialization.IDataContractSurrogate DataContractSurrogate
		{
		    get { return ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDataContractSurrogate>(_ExportOptions.DataContractSurrogate); }
            // The value is unwrapped to the framework surrogate interface before it is stored on
            // the options.
            set { _ExportOptions.DataContractSurrogate = ClrUtils.UnWrap<System.Runtime.Serialization.IDataContractSurrogate>(value); }
		}

        [DispId(1)]
        public VallaRel.Collections.ObjectModel.GenericCollection KnownTypes
		{
		    // There is only a getter, so the collection object itself cannot be replaced through
		    // this wrapper.
		    get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_ExportOptions.KnownTypes); }
		}

        #region Public methods



        [DispId(2)]
        public override System.String ToString()
		{
		    return _ExportOptions.ToString();
		}

        [DispId(3)]
        public override System.Boolean Equals(System.Object obj)
		{
		    // Unwraps the argument and lets the framework options object decide equality.
		    return _ExportOptions.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(4)]
        public System.Boolean Equals(VallaRel.ClrObject obj)
		{
		    return _ExportOptions.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(5)]
        public override System.Int32 GetHashCode()
		{
		    // Defers to the held object, in step with Equals.
		    return _ExportOptions.GetHashCode();
		}
        #endregion

        #region Equality members

        [DispId(6)]
        public new VallaRel.Type GetType()
		{
		    return _ExportOptions.GetType();
		}
		#endregion

        #region ClrObject members

        [DispId(7)]
        public VallaRel.Type GetWrappedType()
        {
            // Returns the wrapper's own runtime type, unlike GetType, which reports the held
            // options object's type.
            return base.GetType();
        }

        [DispId(8)]
        public System.Object Unwrap()
        {
            return _ExportOptions;
        }

        [DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ExportOptions);
        }

        [DispId(10)]
        public new VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ExportOptions);
        }
        #endregion
	}
}
