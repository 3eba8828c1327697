namespace VallaRel.Diagnostics
{
	using System;
	using System.Diagnostics;

	/// <summary>Configures a single custom counter in a CounterCreationDataCollection.</summary>
	public class CounterCreationData : IClrObject {
		/// <summary>
		/// This is held by reference, so setting a property through the wrapper changes the
		/// framework object that any caller of the implicit conversion also holds.
		/// </summary>
		private System.Diagnostics.CounterCreationData _CounterCreationData;

		/// <summary>Configures a single custom counter in a CounterCreationDataCollection.</summary>
		public CounterCreationData( System.Diagnostics.CounterCreationData counterCreationData ) {
			// A null argument is stored as is, and every later member call then throws.
			_CounterCreationData = counterCreationData;
		}

		/// <summary>Configures a single custom counter in a CounterCreationDataCollection.</summary>
		public CounterCreationData( string counterName, string counterHelp, System.Diagnostics.PerformanceCounterType counterType ) {
			// The framework constructor checks the arguments, so an invalid counter type is
			// rejected here, not when the counter is created.
			_CounterCreationData = new System.Diagnostics.CounterCreationData( counterName, counterHelp, counterType );
		}

		/// <summary>Configures a single custom counter in a CounterCreationDataCollection.</summary>
		public CounterCreationData() {
			_CounterCreationData = new System.Diagnostics.CounterCreationData();
		}

		/// <summary>Configures a single custom counter in a CounterCreationDataCollection.</summary>
		public static implicit operator CounterCreationData( System.Diagnostics.CounterCreationData counterCreationData ) {
			if( counterCreationData != null ) {
				return new CounterCreationData( counterCreationData );
			} else {
				return null;
			}
		}

		/// <summary>Configures a single custom counter in a CounterCreationDataCollection.</summary>
		public static implicit operator System.Diagnostics.CounterCreationData( CounterCreationData counterCreationData ) {
			if( counterCreationData != null ) {
				// This returns the wrapped instance itself, so the caller and the wrapper stay
				// linked.
				return counterCreationData._CounterCreationData;
			} else {
				return null;
			}
		}

		/// <summary>Configures a single custom counter in a CounterCreationDataCollection.</summary>
		public static implicit operator CounterCreationData( ClrObject rObject ) {
			if( rObject != ( ClrObject )null ) {
				// The cast throws if the handle wraps any other type. Only a null handle passes,
				// and it gives null.
				return new CounterCreationData( ( System.Diagnostics.CounterCreationData )VallaRel.Common.ClrUtils.UnwrapObject( rObject ) );
			} else {
				return null;
			}
		}

		/// <summary>Configures a single custom counter in a CounterCreationDataCollection.</summary>
		public static implicit operator ClrObject( CounterCreationData counterCreationData ) {
			if( counterCreationData != null ) {
				return VallaRel.Common.ClrUtils.AsClrObject( counterCreationData._CounterCreationData );
			} else {
				return null;
			}
		}

		/// <summary>Gets or sets the type of the custom counter.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 0 )]
		public System.Diagnostics.PerformanceCounterType CounterType {
			get {
				return _CounterCreationData.CounterType;
			}
			set {
				// The framework setter checks the value, so a type outside the counter type
				// enumeration throws here.
				_CounterCreationData.CounterType = value;
			}
		}
		/// <summary>Gets or sets the name of the custom counter.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 1 )]
		public string CounterName {
			get {
				return _CounterCreationData.CounterName;
			}
			set {
				_CounterCreationData.CounterName = value;
			}
		}
		/// <summary>Gets or sets the description of the custom counter, which is typically displayed to the user in Server Explorer or the Add Counters dialog box in an IDE.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 2 )]
		public string CounterHelp {
			get {
				return _CounterCreationData.CounterHelp;
			}
			set {
				_CounterCreationData.CounterHelp = value;
			}
		}

		/// <summary>Configures a single custom counter in a CounterCreationDataCollection.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 3 )]
		public override string ToString() {
			return _CounterCreationData.ToString();
		}

		/// <summary>Configures a single custom counter in a CounterCreationDataCollection.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 4 )]
		public override bool Equals( object obj ) {
			// The argument is unwrapped first, so two wrappers over one object compare as equal.
			return _CounterCreationData.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
		}

		/// <summary>Configures a single custom counter in a CounterCreationDataCollection.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 5 )]
		public bool Equals( ClrObject obj ) {
			return _CounterCreationData.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
		}

		/// <summary>Configures a single custom counter in a CounterCreationDataCollection.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 6 )]
		public override int GetHashCode() {
			return _CounterCreationData.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute( 7 )]
		public VallaRel.Type GetType() {
			// Hides object.GetType so that COM clients see the framework type.
			return _CounterCreationData.GetType();
		}

		[System.Runtime.InteropServices.DispIdAttribute( 8 )]
		public System.Type GetWrappedType() {
			// The base call reports the wrapper's own type, even though the name suggests
			// otherwise.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispIdAttribute( 9 )]
		public object Unwrap() {
			return _CounterCreationData;
		}

		[System.Runtime.InteropServices.DispIdAttribute( 10 )]
		public VallaRel.IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_CounterCreationData);
		}

		[System.Runtime.InteropServices.DispIdAttribute( 11 )]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_CounterCreationData);
		}
	}
}
