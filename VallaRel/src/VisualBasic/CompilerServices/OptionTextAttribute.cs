/*
 * Wraps a Microsoft.VisualBasic OptionTextAttribute as an IClrObject, with implicit conversions to
 * and from the library attribute and ClrObject. Null converts to null each way, and each inbound
 * conversion creates a fresh wrapper around the same library object.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.VisualBasic.CompilerServices
{
	public partial class OptionTextAttribute : IClrObject
	{
		private Microsoft.VisualBasic.CompilerServices.OptionTextAttribute _OptionTextAttribute;

		/// <summary>
		/// Keeps the given reference unchecked; a null is stored as is, and later forwarded calls
		/// then throw NullReferenceException.
		/// </summary>
		public OptionTextAttribute(Microsoft.VisualBasic.CompilerServices.OptionTextAttribute optionTextAttribute)
		{
			_OptionTextAttribute = optionTextAttribute;
		}

		public OptionTextAttribute()
		{
			_OptionTextAttribute = new Microsoft.VisualBasic.CompilerServices.OptionTextAttribute();
		}


		/// <summary>
		/// Chains to the constructor above with what ClrUtils.UnWrap returns for the Attribute
		/// argument, so all three constructors end with the field set.
		/// </summary>
		public OptionTextAttribute(Attribute attribute)
			: this(ClrUtils.UnWrap<Microsoft.VisualBasic.CompilerServices.OptionTextAttribute>(attribute))
		{

		}

		public static implicit operator OptionTextAttribute(Microsoft.VisualBasic.CompilerServices.OptionTextAttribute optionTextAttribute)
		{
			if (null != optionTextAttribute)
				return new OptionTextAttribute(optionTextAttribute);
			return null;
		}

		public static implicit operator Microsoft.VisualBasic.CompilerServices.OptionTextAttribute(OptionTextAttribute optionTextAttribute)
		{
			if (null != optionTextAttribute)
				return optionTextAttribute._OptionTextAttribute;
			return null;
		}

		public static implicit operator OptionTextAttribute(ClrObject rObject)
		{
			// Casting the unwrapped object to OptionTextAttribute fails at run time when the
			// ClrObject holds another type.
			if (null != rObject)
				return new OptionTextAttribute((Microsoft.VisualBasic.CompilerServices.OptionTextAttribute)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(OptionTextAttribute optionTextAttribute)
		{
			if (null != optionTextAttribute)
				return ClrUtils.AsClrObject(optionTextAttribute._OptionTextAttribute);
			return null;
		}

	}
}
