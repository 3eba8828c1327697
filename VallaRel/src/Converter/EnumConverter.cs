/*
 * Boxes a numeric flag value as a member of a given enum type so that single flags can be tested
 * against it with Enum.HasFlag.
 */
using System;

namespace VallaRel.Converter
{
	public class EnumConverter
    {
		private readonly global::System.Type _enumType;
        
        private readonly int _flags32;
        private readonly long _flags64;

        private readonly global::System.Enum _enum;

        public EnumConverter(Type enumType, int flags)
		{
			_enumType = (global::System.Type)enumType;

            _flags32 = flags;
            _flags64 = flags;

		    _enum = (global::System.Enum) global::System.Enum.ToObject((global::System.Type)enumType, flags);
		}

        public EnumConverter(Type enumType, long flags)
        {
            _enumType = (global::System.Type)enumType;

            // The 64-bit constructor sets _flags32 to zero rather than truncating the long value
            // into it.
            _flags32 = 0;
			_flags64 = flags;

		    _enum = (global::System.Enum) global::System.Enum.ToObject((global::System.Type)enumType, flags);
        }


		public bool HasFlag(int flag)
		{
			// Converting flag through _enumType gives both operands the same enum type, which
			// Enum.HasFlag requires; a flag of 0 always returns true.
			return _enum.HasFlag((global::System.Enum) global::System.Enum.ToObject(_enumType, flag));
		}
	}
}
