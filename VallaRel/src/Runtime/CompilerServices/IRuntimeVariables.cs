/*
 * Wraps a System.Runtime.CompilerServices.IRuntimeVariables so its count and indexed values can be
 * read and written through DispId-numbered members. The wrapped type is an interface, so the class
 * can only wrap an existing instance. Conversions exist only to and from ClrObject, and each maps
 * null to null.
 */
namespace VallaRel.Runtime.CompilerServices
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using Type = VallaRel.Type;

    public class IRuntimeVariables : IClrObject
    {
        private System.Runtime.CompilerServices.IRuntimeVariables _IRuntimeVariables;

        public IRuntimeVariables(System.Runtime.CompilerServices.IRuntimeVariables iRuntimeVariables)
        {
            this._IRuntimeVariables = iRuntimeVariables;
        }
        
        public static implicit operator IRuntimeVariables(ClrObject rObject)
        {
            return rObject != null ? new IRuntimeVariables((System.Runtime.CompilerServices.IRuntimeVariables)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(IRuntimeVariables iRuntimeVariables)
        {
            return iRuntimeVariables != null ? ClrUtils.AsClrObject(iRuntimeVariables._IRuntimeVariables) : null;
        }

        /// <summary>
        /// Gives code in this assembly the wrapped instance directly, without the ClrUtils
        /// conversion that AsClrObject applies.
        /// </summary>
        internal System.Runtime.CompilerServices.IRuntimeVariables AsObject
        {
            get
            {
                return _IRuntimeVariables;
            }
        }        

        [DispId(0)]
        public int Count
        {
            get
            {
                return _IRuntimeVariables.Count;
            }
        }

        /// <summary>
        /// Reads and writes go straight to the wrapped instance, so a set changes the value for
        /// every holder of that instance. Valid indexes run from 0 to Count - 1.
        /// </summary>
        [DispId(1)]
        public object this[int index]
        {
            get
            {
                return _IRuntimeVariables[index];
            }
            set
            {
                _IRuntimeVariables[index] = value;
            }
        }

        [DispId(2)]
        public new Type GetType()
        {
            return (Type)_IRuntimeVariables.GetType();
        }
        
		[DispId(3)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(4)]
		public new object Unwrap()
		{
			return _IRuntimeVariables;
		}
		
		[DispId(5)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IRuntimeVariables);
		}
		
		[DispId(6)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IRuntimeVariables);
		}
    }
}
