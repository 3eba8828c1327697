/*
 * Gives COM callers access to a library InitializeCorrelation activity through a wrapper holding
 * one reference. Implicit operators convert among the wrapper, the raw activity and the generic
 * ClrObject form, each mapping null to null. Properties and object members forward to the held
 * activity, and the correlation data dictionary is handed out through the generic dictionary
 * wrapper rather than as the raw type. The parameterless constructor creates a new activity; the
 * other shares one that already exists.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
namespace VallaRel.ServiceModel.Activities
{
	/// <summary>
	/// Wraps InitializeCorrelation for COM callers; all state lives in the wrapped activity.
	/// </summary>
	public class InitializeCorrelation : IClrObject
	{
		/// <summary>
		/// The only state; all members except GetWrappedType dereference it.
		/// </summary>
		private System.ServiceModel.Activities.InitializeCorrelation _InitializeCorrelation;
		
		
		/// <summary>
		/// Stored without a null check.
		/// </summary>
		public InitializeCorrelation(  System.ServiceModel.Activities.InitializeCorrelation initializeCorrelation )
		{
			_InitializeCorrelation = initializeCorrelation;
		}
		public InitializeCorrelation( )
		{
			// An activity created here is shared with any wrapper later built from the unwrapped
			// value.
			_InitializeCorrelation = new System.ServiceModel.Activities.InitializeCorrelation();
		}
		
		public static implicit operator InitializeCorrelation( System.ServiceModel.Activities.InitializeCorrelation initializeCorrelation )
		{
			// Null maps to null, so a conversion never yields a wrapper around nothing.
			return (initializeCorrelation!=null)
				? new InitializeCorrelation(initializeCorrelation)
				: null;
		}
		
		public static implicit operator System.ServiceModel.Activities.InitializeCorrelation( InitializeCorrelation initializeCorrelation )
		{
			// Returns the held activity itself, not a new one.
			return (initializeCorrelation!=null)
				? initializeCorrelation._InitializeCorrelation
				: null;
		}
		

		/// <summary>
		/// Throws InvalidCastException if the unwrapped value is not an InitializeCorrelation.
		/// </summary>
		public static implicit operator InitializeCorrelation( ClrObject rObject )
		{
			return (rObject!=null) ? new InitializeCorrelation((System.ServiceModel.Activities.InitializeCorrelation)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}
		public static implicit operator ClrObject(InitializeCorrelation initializeCorrelation)
		{
			// Null stays null; otherwise the activity is passed to ClrUtils.AsClrObject.
			return (initializeCorrelation!=null)
				? VallaRel.Common.ClrUtils.AsClrObject(initializeCorrelation._InitializeCorrelation)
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
		/// Read-only here: callers change the entries of the returned wrapped dictionary, but
		/// cannot replace the dictionary itself.
		/// </summary>
		[DispId(0)] public VallaRel.Collections.Generic.GenericIDictionary CorrelationData
		{ 
			// Wrapped through ClrUtils.Wrap on each read rather than held in a field, so this
			// wrapper keeps no dictionary state of its own.
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(_InitializeCorrelation.CorrelationData); } 
		}
		[DispId(1)] public string DisplayName
		{ 
			get { return _InitializeCorrelation.DisplayName; } 
			// Written straight to the activity; nothing is cached here.
			set { _InitializeCorrelation.DisplayName = value; } 
		}
		/// <summary>
		/// Read-only because the wrapper offers no setter.
		/// </summary>
		[DispId(2)] public string Id
		{ 
			get { return _InitializeCorrelation.Id; } 
		}
		#endregion
		#region Members
		#region Methods
		#endregion
		#region Fields
		#endregion
		#endregion
		[DispId(3)] public override string ToString() 
		{ 
			return _InitializeCorrelation.ToString();
		}
		[DispId(4)] public bool ShouldSerializeDisplayName() 
		{ 
			// Forwarded so serialization decisions made through the wrapper match the activity's
			// own.
			return _InitializeCorrelation.ShouldSerializeDisplayName();
		}

		/// <summary>
		/// Unwrapping keeps equality consistent for a wrapper or the raw activity.
		/// </summary>
		[DispId(5)] public override bool Equals( object obj )
		{
			return _InitializeCorrelation.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
		}

		[DispId(6)] public  bool Equals( ClrObject obj )
		{
			// Also unwraps its argument before comparing, so a ClrObject holding the same activity
			// compares equal.
			return _InitializeCorrelation.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
		}

		[DispId(7)] public override int GetHashCode() 
		{
			// Taken from the activity, matching Equals, which compares activities rather than
			// wrappers.
			return _InitializeCorrelation.GetHashCode();
		}

		[DispId(8)] public Type GetType() 
		{
			return (Type) _InitializeCorrelation.GetType();
		}
		[DispId(9)] public Type GetWrappedType()
		{
			// base.GetType skips the hiding GetType above and reports the wrapper class.
			return (Type) base.GetType();
		}
		
		#region IClrObject members
		[DispId(10)] public object Unwrap()
		{
			// Returns the held activity, the same value the implicit operator to the library type
			// gives.
			return _InitializeCorrelation;
		}

		[DispId(11)] public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_InitializeCorrelation);
		}

		[DispId(12)] public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_InitializeCorrelation);
		}
		#endregion
		#region methods
		#endregion
	}
}
