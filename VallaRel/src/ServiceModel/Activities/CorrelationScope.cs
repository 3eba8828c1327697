/*
 * Wraps a System.ServiceModel.Activities.CorrelationScope for the ClrObject layer. It keeps one
 * scope that the wrapper either adopts or creates, and every member forwards to it. DisplayName
 * can be read and written, Id only read, and the two ShouldSerialize methods report the scope's
 * own answers. Implicit operators convert among the wrapper, the library scope and ClrObject,
 * mapping null to null.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
namespace VallaRel.ServiceModel.Activities
{
	public class CorrelationScope : IClrObject
	{
		private System.ServiceModel.Activities.CorrelationScope _CorrelationScope;
		
		
		public CorrelationScope(  System.ServiceModel.Activities.CorrelationScope correlationScope )
		{
			_CorrelationScope = correlationScope;
		}
		/// <summary>
		/// Creates a new library scope through its parameterless constructor.
		/// </summary>
		public CorrelationScope( )
		{
			_CorrelationScope = new System.ServiceModel.Activities.CorrelationScope();
		}
		
		public static implicit operator CorrelationScope( System.ServiceModel.Activities.CorrelationScope correlationScope )
		{
			return (correlationScope!=null)
				? new CorrelationScope(correlationScope)
				: null;
		}
		
		public static implicit operator System.ServiceModel.Activities.CorrelationScope( CorrelationScope correlationScope )
		{
			return (correlationScope!=null)
				? correlationScope._CorrelationScope
				: null;
		}
		

		/// <summary>
		/// The cast after UnwrapObject throws InvalidCastException if the ClrObject holds something
		/// other than a scope.
		/// </summary>
		public static implicit operator CorrelationScope( ClrObject rObject )
		{
			return (rObject!=null) ? new CorrelationScope((System.ServiceModel.Activities.CorrelationScope)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}
		public static implicit operator ClrObject(CorrelationScope correlationScope)
		{
			return (correlationScope!=null)
				? VallaRel.Common.ClrUtils.AsClrObject(correlationScope._CorrelationScope)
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
		/// Get and set go straight to the library scope. A name set here is therefore seen by every
		/// other wrapper or reference that holds the same scope.
		/// </summary>
		[DispId(0)] public string DisplayName
		{ 
			get { return _CorrelationScope.DisplayName; } 
			set { _CorrelationScope.DisplayName = value; } 
		}
		/// <summary>
		/// Has only a getter, so Id cannot be set through this wrapper.
		/// </summary>
		[DispId(1)] public string Id
		{ 
			get { return _CorrelationScope.Id; } 
		}
		#endregion
		#region Members
		/// <summary>
		/// This and ShouldSerializeDisplayName return the scope's results unchanged.
		/// </summary>
		[DispId(2)] public bool ShouldSerializeCorrelatesWith() 
		{ 
			return _CorrelationScope.ShouldSerializeCorrelatesWith();
		}
		#region Methods
		#endregion
		#region Fields
		#endregion
		#endregion
		[DispId(3)] public override string ToString() 
		{ 
			return _CorrelationScope.ToString();
		}
		[DispId(4)] public bool ShouldSerializeDisplayName() 
		{ 
			return _CorrelationScope.ShouldSerializeDisplayName();
		}

		/// <summary>
		/// Unwraps obj first, so wrappers of one scope compare equal as the scope's Equals decides.
		/// </summary>
		[DispId(5)] public override bool Equals( object obj )
		{
			return _CorrelationScope.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
		}

		[DispId(6)] public  bool Equals( ClrObject obj )
		{
			return _CorrelationScope.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
		}

		/// <summary>
		/// Delegating keeps hash codes consistent with Equals across wrappers of one scope.
		/// </summary>
		[DispId(7)] public override int GetHashCode() 
		{
			return _CorrelationScope.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType and returns the scope's type. GetWrappedType returns the wrapper's
		/// own type.
		/// </summary>
		[DispId(8)] public Type GetType() 
		{
			return (Type) _CorrelationScope.GetType();
		}
		[DispId(9)] public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}
		
		#region IClrObject members
		/// <summary>
		/// Returns the inner scope itself, which is also what AsPointer and AsClrObject hand to
		/// ClrUtils.
		/// </summary>
		[DispId(10)] public object Unwrap()
		{
			return _CorrelationScope;
		}

		[DispId(11)] public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_CorrelationScope);
		}

		[DispId(12)] public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_CorrelationScope);
		}
		#endregion
		#region methods
		#endregion
	}
}
