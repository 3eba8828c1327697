/*
 * Wraps a System.ComponentModel.License as an IClrObject and exposes it through members numbered
 * with DispIdAttribute, each forwarding to the held license. Implicit conversions move values
 * between the wrapper, the framework license and ClrObject, and every one of them maps null to
 * null.
 */
using VallaRel.Common;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VallaRel.Reflection;
using System;

namespace VallaRel.ComponentModel 
{
	public class License : IClrObject  {

		#region internal variable

        /// <summary>
        /// The license every member forwards to. Only the constructor assigns it, so a wrapper
        /// built around null throws NullReferenceException from any forwarding member.
        /// </summary>
        private System.ComponentModel.License _License;

		#endregion

				#region constructors

		public License(System.ComponentModel.License license) 
		{
			_License = license;
		}

		#endregion

		#region implicit operators

        /// <summary>
        /// Each conversion builds a new wrapper around the same license rather than reusing an
        /// earlier one.
        /// </summary>
        public static implicit operator License(System.ComponentModel.License license) 
        { 
			if ( license == null )
				return null;
			return new License(license); 
		}

		public static implicit operator System.ComponentModel.License(License license) 
		{ 
			if ( license == null )
				return null;
			return license._License;  
		}

	    public static implicit operator License(ClrObject rObject) 
	    {
            if (rObject == (ClrObject)null)
                return null; 
            return new License(((System.ComponentModel.License)VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
	    }

	    /// <summary>
	    /// Hands the held license, not the wrapper, to ClrUtils.AsClrObject, the same as
	    /// AsClrObject below.
	    /// </summary>
	    public static implicit operator ClrObject(License license) 
	    { 
			if ( license == null )
				return null; 
			return VallaRel.Common.ClrUtils.AsClrObject(license._License); 
		}

		#endregion

		#region properties

		/* LicenseKey */
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public string LicenseKey { get { return _License.LicenseKey; } }

		#endregion
		#region methods

		/* Dispose */
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public  void Dispose()
		{
			_License.Dispose();
        }

		/* ToString */
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public override string ToString()
		{
			return _License.ToString();
        }

		/* Equals */
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public override bool Equals( object obj)
		{
			// The argument first goes through ClrUtils.UnwrapObject, so the held license's own
			// Equals decides the result against the unwrapped value.
			return _License.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

		/* Equals */
#pragma warning disable CS0108, CS0114 
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public  bool Equals( ClrObject obj)    
		{
			return _License.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
#pragma warning restore CS0108, CS0114 

		/* GetHashCode */
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public override int GetHashCode()
		{
			return _License.GetHashCode();
        }

		/* AsIDisposable */
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public  IDisposable AsIDisposable()
		{
			// Wrap receives the held license, not this wrapper.
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_License);
        }

		/* GetType */
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public  Type GetType()
		{
			// Hides object.GetType and reports the held license's runtime type, while
			// GetWrappedType below reports the wrapper's own type through base.GetType.
			return _License.GetType();
        }

		/* GetWrappedType */
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public  Type GetWrappedType()
		{
			return base.GetType();
        }

		/* Unwrap */
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public  object Unwrap()
		{
			return _License;
        }

		/* AsPointer */
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public  IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_License);
        }

		/* AsClrObject */
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public  ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_License);
        }

		#endregion

	 }
}
