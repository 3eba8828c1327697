/*
 * Wraps a System.ServiceModel.Activities.ContextCorrelationInitializer for the ClrObject layer,
 * keeping it in one private field that every member forwards to. A wrapper can be built in three
 * ways: around an existing initializer, around a new one, or from the object behind a
 * CorrelationInitializer wrapper. AsCorrelationInitializer gives the reverse view of the same
 * object. Implicit operators convert to and from the library type and ClrObject, mapping null to
 * null.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
namespace VallaRel.ServiceModel.Activities
{
	public class ContextCorrelationInitializer : IClrObject
	{
		/// <summary>
		/// Assigned only by the constructors, which all end up setting it.
		/// </summary>
		private System.ServiceModel.Activities.ContextCorrelationInitializer _ContextCorrelationInitializer;
		
		
		public ContextCorrelationInitializer(  System.ServiceModel.Activities.ContextCorrelationInitializer contextCorrelationInitializer )
		{
			_ContextCorrelationInitializer = contextCorrelationInitializer;
		}
		/// <summary>
		/// Creates a new library initializer through its parameterless constructor.
		/// </summary>
		public ContextCorrelationInitializer( )
		{
			_ContextCorrelationInitializer = new System.ServiceModel.Activities.ContextCorrelationInitializer();
		}
		
		/// <summary>
		/// Asks ClrUtils.UnWrap for the CorrelationInitializer's inner object as the context type,
		/// then chains to the single-argument constructor with that object.
		/// </summary>
		public ContextCorrelationInitializer(CorrelationInitializer correlationinitializer)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Activities.ContextCorrelationInitializer>(correlationinitializer))
		{}
		public static implicit operator ContextCorrelationInitializer( System.ServiceModel.Activities.ContextCorrelationInitializer contextCorrelationInitializer )
		{
			return (contextCorrelationInitializer!=null)
				? new ContextCorrelationInitializer(contextCorrelationInitializer)
				: null;
		}
		
		public static implicit operator System.ServiceModel.Activities.ContextCorrelationInitializer( ContextCorrelationInitializer contextCorrelationInitializer )
		{
			return (contextCorrelationInitializer!=null)
				? contextCorrelationInitializer._ContextCorrelationInitializer
				: null;
		}
		

		/// <summary>
		/// The cast after UnwrapObject throws InvalidCastException if the ClrObject holds some
		/// other type.
		/// </summary>
		public static implicit operator ContextCorrelationInitializer( ClrObject rObject )
		{
			return (rObject!=null) ? new ContextCorrelationInitializer((System.ServiceModel.Activities.ContextCorrelationInitializer)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}
		public static implicit operator ClrObject(ContextCorrelationInitializer contextCorrelationInitializer)
		{
			return (contextCorrelationInitializer!=null)
				? VallaRel.Common.ClrUtils.AsClrObject(contextCorrelationInitializer._ContextCorrelationInitializer)
				: null;
		}
		#region Members
		#region Methods
		[DispId(0)] public override string ToString() 
		{ 
			return _ContextCorrelationInitializer.ToString();
		}

		/// <summary>
		/// Unwraps obj first, so two wrappers of one initializer compare equal as the initializer's
		/// Equals decides.
		/// </summary>
		[DispId(1)] public override bool Equals( object obj )
		{
			return _ContextCorrelationInitializer.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
		}

		[DispId(2)] public  bool Equals( ClrObject obj )
		{
			return _ContextCorrelationInitializer.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
		}

		[DispId(3)] public override int GetHashCode() 
		{
			return _ContextCorrelationInitializer.GetHashCode();
		}
		/// <summary>
		/// Passes the existing inner object to ClrUtils.Wrap as a CorrelationInitializer, which is
		/// the reverse of the CorrelationInitializer constructor.
		/// </summary>
		[DispId(4)] public CorrelationInitializer AsCorrelationInitializer() 
		{
			return VallaRel.Common.ClrUtils.Wrap<CorrelationInitializer>(_ContextCorrelationInitializer);
		}
		/// <summary>
		/// Hides object.GetType and returns the inner initializer's type. GetWrappedType returns
		/// this wrapper's own type.
		/// </summary>
		[DispId(5)] public Type GetType() 
		{
			return (Type) _ContextCorrelationInitializer.GetType();
		}
		[DispId(6)] public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}
		#endregion
		#region Fields
		#endregion
		#endregion
		
		#region IClrObject members
		/// <summary>
		/// Returns the inner initializer itself, which is also what AsPointer and AsClrObject pass
		/// to ClrUtils.
		/// </summary>
		[DispId(7)] public object Unwrap()
		{
			return _ContextCorrelationInitializer;
		}

		[DispId(8)] public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ContextCorrelationInitializer);
		}

		[DispId(9)] public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ContextCorrelationInitializer);
		}
		#endregion
		#region methods
		#endregion
	}
}
