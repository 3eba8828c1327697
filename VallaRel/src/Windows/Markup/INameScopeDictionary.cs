/*
 * Wraps a framework INameScopeDictionary for the ClrObject layer and forwards no dictionary
 * operations itself. AsINameScope and AsIEnumerable pass the same underlying object to
 * ClrUtils.Wrap for those views, while Unwrap, AsPointer and AsClrObject expose it directly. As
 * with the other interface wrappers, the language rules out implicit conversions with the
 * interface type, so the internal AsObject property serves code in this assembly.
 */
using System;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Windows.Markup
{
	public class INameScopeDictionary : IClrObject
	{
		private System.Windows.Markup.INameScopeDictionary _INameScopeDictionary;
		public INameScopeDictionary(System.Windows.Markup.INameScopeDictionary iNameScopeDictionary)
		{
			this._INameScopeDictionary = iNameScopeDictionary;
		}

		public static implicit operator INameScopeDictionary(ClrObject rObject)
		{
			if (rObject != null)
				return new INameScopeDictionary((System.Windows.Markup.INameScopeDictionary) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				return null;
		}

	  	public static implicit operator ClrObject(INameScopeDictionary iNameScopeDictionary)
		{
			if (iNameScopeDictionary != null)
				return VallaRel.Common.ClrUtils.AsClrObject(iNameScopeDictionary._INameScopeDictionary) as ClrObject;
				return null;
		}

		internal System.Windows.Markup.INameScopeDictionary AsObject { get { return _INameScopeDictionary; } }

		/// <summary>
		/// Both views start from the same field, not from this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]		
		public INameScope AsINameScope()
		{
			return VallaRel.Common.ClrUtils.Wrap<INameScope>(_INameScopeDictionary);
		}

		[System.Runtime.InteropServices.DispIdAttribute(1)]		
		public IEnumerable AsIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IEnumerable>(_INameScopeDictionary);
		}

		/// <summary>
		/// Reports the runtime type of the dictionary object; GetWrappedType gives this wrapper's
		/// own type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]		
		public Type GetType()
		{
			return _INameScopeDictionary.GetType();
		}

		[System.Runtime.InteropServices.DispIdAttribute(3)]		
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispIdAttribute(4)]		
		public object Unwrap()
		{
			return _INameScopeDictionary;
		}

		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_INameScopeDictionary);
		}

		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_INameScopeDictionary);
		}
	}
}
