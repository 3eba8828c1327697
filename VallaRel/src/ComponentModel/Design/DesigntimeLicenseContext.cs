/*
 * Lets a host hold a design-time licence context as a wrapper: it builds a new context or adopts
 * one, forwards saved licence key reads and writes and service lookups to it, and converts values
 * between wrapper and raw types. Keys stored through SetSavedLicenseKey live in the wrapped
 * context, so every wrapper over that context sees them. AsLicenseContext and AsIServiceProvider
 * pass the same raw context to Wrap under its base class and interface types.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using VallaRel.Common;
namespace VallaRel.ComponentModel.Design
{
	/// <summary>
	/// Wraps a design-time licence context, which holds licence keys saved while a form is
	/// designed.
	/// </summary>
	public class DesigntimeLicenseContext : IClrObject
	{
		/// <summary>
		/// The raw context every member forwards to; wrappers made by the conversions below share
		/// it.
		/// </summary>
		private System.ComponentModel.Design.DesigntimeLicenseContext _DesigntimeLicenseContext;
		public DesigntimeLicenseContext(System.ComponentModel.Design.DesigntimeLicenseContext designtimeLicenseContext)
		{
			_DesigntimeLicenseContext = designtimeLicenseContext;
		}
		public DesigntimeLicenseContext() 
		{
			// Creates a new raw context, so keys saved through this wrapper start from none.
			_DesigntimeLicenseContext = new System.ComponentModel.Design.DesigntimeLicenseContext();
		}
		/// <summary>
		/// The LicenseContext passed in must hold a design-time context; unwrapping to that type
		/// fails otherwise.
		/// </summary>
		public DesigntimeLicenseContext(LicenseContext licensecontext) : this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.DesigntimeLicenseContext>(licensecontext))
		{
		}
		public static implicit operator System.ComponentModel.Design.DesigntimeLicenseContext(DesigntimeLicenseContext designtimeLicenseContext)
		{
			if(designtimeLicenseContext != null)
				return designtimeLicenseContext._DesigntimeLicenseContext;
			return null;
		}
		/// <summary>
		/// Conversions map null to null in both directions so hosts can pass empty values.
		/// </summary>
		public static implicit operator DesigntimeLicenseContext(System.ComponentModel.Design.DesigntimeLicenseContext designtimeLicenseContext)
		{
			if(designtimeLicenseContext != null)
				return new DesigntimeLicenseContext(designtimeLicenseContext);
			return null;
		}
		public static implicit operator DesigntimeLicenseContext(ClrObject rObject)
		{
			// Throws InvalidCastException when the ClrObject holds some other type, such as a
			// plain LicenseContext.
			if(rObject != null)
				return new DesigntimeLicenseContext((System.ComponentModel.Design.DesigntimeLicenseContext)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(DesigntimeLicenseContext designtimeLicenseContext)
		{
			if(designtimeLicenseContext != null)
				return VallaRel.Common.ClrUtils.AsClrObject(designtimeLicenseContext._DesigntimeLicenseContext);
			return null;
		}
		#region Properties
		[System.Runtime.InteropServices.DispId(0)]
		public System.ComponentModel.LicenseUsageMode UsageMode
		{
			get
			{
				// Read-only; the wrapped context reports its own usage mode.
				return (_DesigntimeLicenseContext.UsageMode);
			}
		}
		#endregion
		#region Methods
		[System.Runtime.InteropServices.DispId(1)]
		public string GetSavedLicenseKey(VallaRel.Type type, VallaRel.Reflection.Assembly resourceAssembly)
		{
			// Both the type and the assembly wrappers convert implicitly to their raw forms before
			// the call.
			return (_DesigntimeLicenseContext.GetSavedLicenseKey(type, resourceAssembly));
		}
		[System.Runtime.InteropServices.DispId(2)]
		public void SetSavedLicenseKey(VallaRel.Type type, string key)
		{
			// The type converts implicitly to the raw type, and the key is stored by the wrapped
			// context, not by this wrapper, so it is still there after the context is rewrapped.
			_DesigntimeLicenseContext.SetSavedLicenseKey(type, key);
		}
		[System.Runtime.InteropServices.DispId(3)]
		public object GetService(VallaRel.Type type)
		{
			return (_DesigntimeLicenseContext.GetService(type));
		}
		[System.Runtime.InteropServices.DispId(4)]
		public ClrObject GetService_(VallaRel.Type type)
		{
			// ClrObject form of GetService; the underscore keeps the name distinct because the
			// parameters are the same.
			return VallaRel.Common.ClrUtils.AsClrObject(_DesigntimeLicenseContext.GetService(type));
		}
		[System.Runtime.InteropServices.DispId(5)]
		public override string ToString()
		{
			return (_DesigntimeLicenseContext.ToString());
		}
		[System.Runtime.InteropServices.DispId(6)]
		public override bool Equals(object obj)
		{
			// Unwrapping the argument lets a wrapper equal the raw context it holds.
			return (_DesigntimeLicenseContext.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}
		[System.Runtime.InteropServices.DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return (_DesigntimeLicenseContext.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}
		[System.Runtime.InteropServices.DispId(8)]
		public override int GetHashCode()
		{
			return (_DesigntimeLicenseContext.GetHashCode());
		}
		[System.Runtime.InteropServices.DispId(9)]
		public LicenseContext AsLicenseContext()
		{
			// Pairs with the constructor that takes a LicenseContext, which unwraps that value
			// back to a design-time context.
			return VallaRel.Common.ClrUtils.Wrap<LicenseContext>(_DesigntimeLicenseContext);
		}
		[System.Runtime.InteropServices.DispId(10)]
		public IServiceProvider AsIServiceProvider()
		{
			return VallaRel.Common.ClrUtils.Wrap<IServiceProvider>(_DesigntimeLicenseContext);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public new VallaRel.Type GetType()
		{
			return (VallaRel.Type)(_DesigntimeLicenseContext.GetType());
		}
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Type GetWrappedType()
		{
			// base.GetType gives this wrapper class, not the licence context type that GetType
			// above returns.
			return (VallaRel.Type)(base.GetType());
		}
		[System.Runtime.InteropServices.DispId(13)]
		public object Unwrap()
		{
			return _DesigntimeLicenseContext;
		}
		[System.Runtime.InteropServices.DispId(14)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DesigntimeLicenseContext);
		}
		[System.Runtime.InteropServices.DispId(15)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DesigntimeLicenseContext);
		}
		#endregion
	}
}
