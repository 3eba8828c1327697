/*
 * Wraps an object that implements the framework's ICustomPluralizationMapping interface, so
 * VallaRel callers can register singular and plural word pairs through it. A wrapper is made from
 * a framework instance or from a ClrObject, and AddWord forwards directly to the wrapped object.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Entity.Design.PluralizationServices
{
	public class ICustomPluralizationMapping : IClrObject
	{
		private System.Data.Entity.Design.PluralizationServices.ICustomPluralizationMapping _ICustomPluralizationMapping;
		
		public ICustomPluralizationMapping (System.Data.Entity.Design.PluralizationServices.ICustomPluralizationMapping iCustomPluralizationMapping)
		{
			_ICustomPluralizationMapping = iCustomPluralizationMapping;
		}
		
		public static implicit operator ICustomPluralizationMapping (ClrObject rObject)
		{
			return ((rObject == null) ? null : new ICustomPluralizationMapping ((System.Data.Entity.Design.PluralizationServices.ICustomPluralizationMapping) ClrUtils.UnwrapObject (rObject)));
		}
		
		public static implicit operator ClrObject (ICustomPluralizationMapping iCustomPluralizationMapping)
		{
			return ((iCustomPluralizationMapping == null) ? null : ClrUtils.AsClrObject ((object)iCustomPluralizationMapping._ICustomPluralizationMapping));
		}
		
		/// <summary>
		/// Lets other VallaRel code reach the raw framework interface; it returns the held
		/// reference itself.
		/// </summary>
		internal System.Data.Entity.Design.PluralizationServices.ICustomPluralizationMapping AsObject
		{
			get {
				return this._ICustomPluralizationMapping;
			}
		}
				
		
		[DispId(0)]
		public void AddWord (string singular, string plural)
		{
			// Both strings reach the framework unchanged, so the wrapped implementation alone
			// decides how null, empty or duplicate words are handled.
			this._ICustomPluralizationMapping.AddWord(singular, plural);
		}

		[DispId(1)]
		public new Type GetType ()
		{
			return (Type)this._ICustomPluralizationMapping.GetType();
		}
		
		[DispId(2)]
		public Type GetWrappedType ()
		{
			return (Type)base.GetType ();
		}
		
		[DispId(3)]
		public object Unwrap ()
		{
			return this._ICustomPluralizationMapping;
		}
		
		[DispId(4)]
		public IntPtr AsPointer ()
		{
			return ClrUtils.AsPointer (this._ICustomPluralizationMapping);
		}
		
		[DispId(5)]
		public ClrObject AsClrObject ()
		{
			return ClrUtils.AsClrObject (this._ICustomPluralizationMapping);
		}
	}
}
