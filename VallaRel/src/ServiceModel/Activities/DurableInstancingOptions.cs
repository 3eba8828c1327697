/*
 * Wraps a System.ServiceModel.Activities.DurableInstancingOptions so the ClrObject layer can set
 * its instance store and add owner and initial instance values. No constructor creates options, so
 * a wrapper exists only around options supplied from outside, through the constructor or an
 * implicit conversion. The InstanceStore property relies on the conversion operators of the
 * InstanceStore wrapper. The dictionary methods unwrap GenericIDictionary arguments and cast them
 * to IDictionary<XName, object> before calling the library.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
namespace VallaRel.ServiceModel.Activities
{
	public class DurableInstancingOptions : IClrObject
	{
		/// <summary>
		/// The options every member forwards to; only the constructor assigns it.
		/// </summary>
		private System.ServiceModel.Activities.DurableInstancingOptions _DurableInstancingOptions;
		

		/// <summary>
		/// Stores the argument with no null check, while the implicit operators map null to null
		/// instead of building a wrapper.
		/// </summary>
		public DurableInstancingOptions( System.ServiceModel.Activities.DurableInstancingOptions durableInstancingOptions )
		{
			_DurableInstancingOptions = durableInstancingOptions;
		}
		
		public static implicit operator DurableInstancingOptions( System.ServiceModel.Activities.DurableInstancingOptions durableInstancingOptions )
		{
			return (durableInstancingOptions!=null)
				? new DurableInstancingOptions(durableInstancingOptions)
				: null;
		}
		
		public static implicit operator System.ServiceModel.Activities.DurableInstancingOptions( DurableInstancingOptions durableInstancingOptions )
		{
			return (durableInstancingOptions!=null)
				? durableInstancingOptions._DurableInstancingOptions
				: null;
		}
		

		public static implicit operator DurableInstancingOptions( ClrObject rObject )
		{
			return (rObject!=null) ? new DurableInstancingOptions((System.ServiceModel.Activities.DurableInstancingOptions)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}
		public static implicit operator ClrObject(DurableInstancingOptions durableInstancingOptions)
		{
			return (durableInstancingOptions!=null)
				? VallaRel.Common.ClrUtils.AsClrObject(durableInstancingOptions._DurableInstancingOptions)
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
		/// Fully qualified because the property has the same name as its type. A read goes through
		/// the wrapper's operator from the library store, so a null store reads as null and any
		/// other store gives a new wrapper on each read. Setting null passes null to the library,
		/// because the reverse operator maps a null wrapper to null.
		/// </summary>
		[DispId(0)] public VallaRel.Runtime.DurableInstancing.InstanceStore InstanceStore
		{ 
			get { return (VallaRel.Runtime.DurableInstancing.InstanceStore)_DurableInstancingOptions.InstanceStore; } 
			set { _DurableInstancingOptions.InstanceStore = (System.Runtime.DurableInstancing.InstanceStore)value; } 
		}
		#endregion
		#region Members
		/// <summary>
		/// Each GenericIDictionary is unwrapped and cast to IDictionary&lt;XName, object&gt;. If an
		/// inner object does not implement that interface, the cast throws InvalidCastException
		/// before the library is called.
		/// </summary>
		[DispId(1)] public void AddInstanceOwnerValues( VallaRel.Collections.Generic.GenericIDictionary readWriteValues, VallaRel.Collections.Generic.GenericIDictionary writeOnlyValues ) 
		{
			_DurableInstancingOptions.AddInstanceOwnerValues((System.Collections.Generic.IDictionary<System.Xml.Linq.XName, System.Object>)VallaRel.Common.ClrUtils.UnwrapObject(readWriteValues), (System.Collections.Generic.IDictionary<System.Xml.Linq.XName, System.Object>)VallaRel.Common.ClrUtils.UnwrapObject(writeOnlyValues));
		}
		#region Methods
		#endregion
		#region Fields
		#endregion
		#endregion
		/// <summary>
		/// Same unwrap and cast as AddInstanceOwnerValues, applied to a single dictionary of
		/// write-only values.
		/// </summary>
		[DispId(2)] public void AddInitialInstanceValues( VallaRel.Collections.Generic.GenericIDictionary writeOnlyValues ) 
		{
			_DurableInstancingOptions.AddInitialInstanceValues((System.Collections.Generic.IDictionary<System.Xml.Linq.XName, System.Object>)VallaRel.Common.ClrUtils.UnwrapObject(writeOnlyValues));
		}
		[DispId(3)] public override string ToString() 
		{ 
			return _DurableInstancingOptions.ToString();
		}

		/// <summary>
		/// Unwraps obj first, so wrappers of the same options compare equal as the options' Equals
		/// decides.
		/// </summary>
		[DispId(4)] public override bool Equals( object obj )
		{
			return _DurableInstancingOptions.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
		}

		[DispId(5)] public  bool Equals( ClrObject obj )
		{
			return _DurableInstancingOptions.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
		}

		[DispId(6)] public override int GetHashCode() 
		{
			return _DurableInstancingOptions.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType and returns the options' type. GetWrappedType returns this
		/// wrapper's own runtime type.
		/// </summary>
		[DispId(7)] public Type GetType() 
		{
			return (Type) _DurableInstancingOptions.GetType();
		}
		[DispId(8)] public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}
		
		#region IClrObject members
		/// <summary>
		/// Returns the inner options object itself, which is also what AsPointer and AsClrObject
		/// pass to ClrUtils.
		/// </summary>
		[DispId(9)] public object Unwrap()
		{
			return _DurableInstancingOptions;
		}

		[DispId(10)] public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DurableInstancingOptions);
		}

		[DispId(11)] public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DurableInstancingOptions);
		}
		#endregion
		#region methods
		#endregion
	}
}
