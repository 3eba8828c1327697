/*
 * Wraps a Microsoft.VisualBasic StandardModuleAttribute as an IClrObject, holding a single
 * reference and converting implicitly between the wrapper, the library attribute and ClrObject.
 * Null stays null in each conversion. Every conversion into the wrapper makes a new instance, so
 * reference equality between wrappers says nothing about the wrapped object.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.VisualBasic.CompilerServices
{
	public partial class StandardModuleAttribute : IClrObject
	{
		private Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute _StandardModuleAttribute;

		/// <summary>
		/// No null check; a null argument is stored, and later forwarded calls then throw
		/// NullReferenceException.
		/// </summary>
		public StandardModuleAttribute(Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute standardModuleAttribute)
		{
			_StandardModuleAttribute = standardModuleAttribute;
		}

		public StandardModuleAttribute()
		{
			_StandardModuleAttribute = new Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute();
		}


		/// <summary>
		/// Accepts the Attribute form that AsAttribute returns; ClrUtils.UnWrap supplies the
		/// library object for the main constructor.
		/// </summary>
		public StandardModuleAttribute(Attribute attribute)
			: this(ClrUtils.UnWrap<Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute>(attribute))
		{

		}

		public static implicit operator StandardModuleAttribute(Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute standardModuleAttribute)
		{
			if (null != standardModuleAttribute)
				return new StandardModuleAttribute(standardModuleAttribute);
			return null;
		}

		public static implicit operator Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute(StandardModuleAttribute standardModuleAttribute)
		{
			if (null != standardModuleAttribute)
				return standardModuleAttribute._StandardModuleAttribute;
			return null;
		}

		public static implicit operator StandardModuleAttribute(ClrObject rObject)
		{
			// The cast fails at run time if the ClrObject holds anything but a
			// StandardModuleAttribute.
			if (null != rObject)
				return new StandardModuleAttribute((Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(StandardModuleAttribute standardModuleAttribute)
		{
			if (null != standardModuleAttribute)
				return ClrUtils.AsClrObject(standardModuleAttribute._StandardModuleAttribute);
			return null;
		}

	}
}
