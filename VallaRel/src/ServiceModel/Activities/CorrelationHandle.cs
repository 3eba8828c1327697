/*
 * Wraps a System.ServiceModel.Activities.CorrelationHandle for the ClrObject layer. The wrapper
 * either adopts an existing handle or creates a new one, and every member forwards to that single
 * handle. Implicit operators convert among the wrapper, the library handle and ClrObject, each
 * mapping null to null. A ClrObject that holds another type makes the cast throw
 * InvalidCastException.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
namespace VallaRel.ServiceModel.Activities
{
	public class CorrelationHandle : IClrObject
	{
		/// <summary>
		/// The single handle every member reads; only the constructors assign it.
		/// </summary>
		private System.ServiceModel.Activities.CorrelationHandle _CorrelationHandle;
		
		
		public CorrelationHandle(  System.ServiceModel.Activities.CorrelationHandle correlationHandle )
		{
			_CorrelationHandle = correlationHandle;
		}
		/// <summary>
		/// Creates a new library handle through its parameterless constructor instead of adopting
		/// one.
		/// </summary>
		public CorrelationHandle( )
		{
			_CorrelationHandle = new System.ServiceModel.Activities.CorrelationHandle();
		}
		
		/// <summary>
		/// Each conversion builds a new wrapper, so == between two of them compares wrapper
		/// references while Equals compares the handles.
		/// </summary>
		public static implicit operator CorrelationHandle( System.ServiceModel.Activities.CorrelationHandle correlationHandle )
		{
			return (correlationHandle!=null)
				? new CorrelationHandle(correlationHandle)
				: null;
		}
		
		public static implicit operator System.ServiceModel.Activities.CorrelationHandle( CorrelationHandle correlationHandle )
		{
			return (correlationHandle!=null)
				? correlationHandle._CorrelationHandle
				: null;
		}
		

		public static implicit operator CorrelationHandle( ClrObject rObject )
		{
			return (rObject!=null) ? new CorrelationHandle((System.ServiceModel.Activities.CorrelationHandle)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}
		public static implicit operator ClrObject(CorrelationHandle correlationHandle)
		{
			return (correlationHandle!=null)
				? VallaRel.Common.ClrUtils.AsClrObject(correlationHandle._CorrelationHandle)
				: null;
		}
		#region Members
		#region Methods
		#endregion
		#region Fields
		#endregion
		#endregion
		#region Properties
		/// <summary>
		/// Only a getter is exposed, and it reads the handle's value on every call.
		/// </summary>
		[DispId(0)] public string ExecutionPropertyName
		{ 
			get { return _CorrelationHandle.ExecutionPropertyName; } 
		}
		#endregion
		#region Members
		#region Methods
		#endregion
		#region Fields
		#endregion
		#endregion
		[DispId(1)] public override string ToString() 
		{ 
			return _CorrelationHandle.ToString();
		}

		/// <summary>
		/// Unwraps obj before comparing, so a wrapper equals its own handle or another wrapper of
		/// it.
		/// </summary>
		[DispId(2)] public override bool Equals( object obj )
		{
			return _CorrelationHandle.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
		}

		[DispId(3)] public  bool Equals( ClrObject obj )
		{
			return _CorrelationHandle.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
		}

		[DispId(4)] public override int GetHashCode() 
		{
			return _CorrelationHandle.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType and returns the handle's type. GetWrappedType returns the wrapper's
		/// own runtime type through base.GetType.
		/// </summary>
		[DispId(5)] public Type GetType() 
		{
			return (Type) _CorrelationHandle.GetType();
		}
		[DispId(6)] public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}
		
		#region IClrObject members
		[DispId(7)] public object Unwrap()
		{
			return _CorrelationHandle;
		}

		/// <summary>
		/// AsPointer and AsClrObject both pass the inner handle, not this wrapper, to ClrUtils.
		/// </summary>
		[DispId(8)] public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_CorrelationHandle);
		}

		[DispId(9)] public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_CorrelationHandle);
		}
		#endregion
		#region methods
		#endregion
	}
}
