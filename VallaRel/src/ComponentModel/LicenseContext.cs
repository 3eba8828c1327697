/*
 * Wraps a System.ComponentModel.LicenseContext as an IClrObject and forwards each DispId-numbered
 * member to the held context. The context comes either from the caller or, with the parameterless
 * constructor, from a new framework LicenseContext. Implicit conversions move values between the
 * wrapper, the framework context and ClrObject, and each direction maps null to null. GetService
 * and GetService_ perform the same lookup; they differ only in whether the service object comes
 * back raw or as a ClrObject.
 */
using VallaRel.Common;
using System.ComponentModel;
using VallaRel.Reflection;
using System;

namespace VallaRel.ComponentModel 
{
	public class LicenseContext : IClrObject {

		#region internal variable

        /// <summary>
        /// The context every member forwards to. Only the constructors assign it, and a null passed
        /// to the first constructor surfaces as NullReferenceException on first use.
        /// </summary>
        private System.ComponentModel.LicenseContext _LicenseContext;

		#endregion

				#region constructors

		public LicenseContext(System.ComponentModel.LicenseContext licenseContext) 
		{
			_LicenseContext = licenseContext;
		}

		/// <summary>
		/// A plain framework LicenseContext keeps its virtual members at their base behavior:
		/// UsageMode reports Runtime, GetSavedLicenseKey and GetService return null, and
		/// SetSavedLicenseKey stores nothing.
		/// </summary>
		public LicenseContext() 
		{
			_LicenseContext = new System.ComponentModel.LicenseContext();
		}

		#endregion

		#region implicit operators

        public static implicit operator LicenseContext(System.ComponentModel.LicenseContext licenseContext) 
        { 
			if ( licenseContext == null )
				return null;
			return new LicenseContext(licenseContext); 
		}

		public static implicit operator System.ComponentModel.LicenseContext(LicenseContext licenseContext) 
		{ 
			if ( licenseContext == null )
				return null;
			return licenseContext._LicenseContext;  
		}

	    public static implicit operator LicenseContext(ClrObject rObject) 
	    {
            if (rObject == (ClrObject)null)
                return null; 
            // The unwrapped value is cast to the framework context, so a ClrObject holding
            // anything else throws InvalidCastException here.
            return new LicenseContext(((System.ComponentModel.LicenseContext)ClrUtils.UnwrapObject(rObject)));
	    }

	    public static implicit operator ClrObject(LicenseContext licenseContext) 
	    { 
			if ( licenseContext == null )
				return null; 
			return ClrUtils.AsClrObject(licenseContext._LicenseContext); 
		}

		#endregion

		#region properties

		/* UsageMode */
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public  System.ComponentModel.LicenseUsageMode UsageMode { get { return _LicenseContext.UsageMode; } }

		#endregion
		#region methods

		/* GetSavedLicenseKey */
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public  string GetSavedLicenseKey( Type type,  VallaRel.Reflection.Assembly resourceAssembly)
		{
			// The framework method takes the framework Assembly type, so resourceAssembly reaches
			// it through its conversion to that type.
			return _LicenseContext.GetSavedLicenseKey(type, resourceAssembly);
        }

		/* GetService */
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public  object GetService( Type type)
		{
			return _LicenseContext.GetService(type);
        }

		/* GetService_ */
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public  ClrObject GetService_( Type type)
		{
			// Performs the same lookup as GetService, then passes the result through
			// ClrUtils.AsClrObject for callers that take a ClrObject.
			return Common.ClrUtils.AsClrObject( _LicenseContext.GetService(type)) ;
        }

		/* SetSavedLicenseKey */
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public  void SetSavedLicenseKey( Type type,  string key)
		{
			_LicenseContext.SetSavedLicenseKey(type, key);
        }

		/* ToString */
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public override string ToString()
		{
			return _LicenseContext.ToString();
        }

		/* Equals */
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public override bool Equals( object obj)
		{
			return _LicenseContext.Equals(ClrUtils.UnwrapObject(obj));
        }

		/* Equals */
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public  bool Equals( ClrObject obj)
		{
			return _LicenseContext.Equals(ClrUtils.UnwrapObject(obj));
        }

		/* GetHashCode */
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public override int GetHashCode()
		{
			return _LicenseContext.GetHashCode();
        }

		/* AsIServiceProvider */
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public  IServiceProvider AsIServiceProvider()
		{
			return VallaRel.Common.ClrUtils.Wrap<IServiceProvider>(_LicenseContext);
        }

		/* GetType */
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public  Type GetType()
		{
			// Hides object.GetType to report the held context's type, while GetWrappedType reports
			// the wrapper's own type.
			return _LicenseContext.GetType();
        }

		/* GetWrappedType */
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public  Type GetWrappedType()
		{
			return base.GetType();
        }

		/* Unwrap */
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public  object Unwrap()
		{
			return _LicenseContext;
        }

		/* AsPointer */
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public  IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_LicenseContext);
        }

		/* AsClrObject */
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public  ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_LicenseContext);
        }

		#endregion

	}
}
