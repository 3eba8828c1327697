/*
 * Wraps a System.Security.AccessControl.GenericAce so that it can be passed around as the
 * library's own GenericAce type and reached through COM dispatch. The AceEnumerator wrapper hands
 * out instances of it through its Current property. All state lives in the single wrapped field,
 * and every property and method forwards to that field, so the wrapper adds no checks or caching
 * of its own. Implicit operators convert between the wrapper, the .NET ACE and ClrObject in both
 * directions, and a null on either side stays null. The DispId numbers run from 0 to 17, each used
 * once; late-bound callers use them as member identifiers, so renumbering changes what those
 * callers reach.
 */
using System;
using VallaRel.Common;
using System.Security.AccessControl;
using System.Runtime.InteropServices;
using VallaRel.Collections;


namespace VallaRel.Security.AccessControl
{
	/// <summary>
	/// Wrapper class for the .NET class GenericAce
	/// </summary>
    public class GenericAce : IClrObject
	{
        /// <summary>
        /// The only state. The constructor sets it once and nothing reassigns it, so every member
        /// reads and writes this same .NET ACE.
        /// </summary>
        private System.Security.AccessControl.GenericAce _GenericAce;

        /// <summary>
        /// Create wrapper for GenericAce instance
        /// </summary>
        public GenericAce(System.Security.AccessControl.GenericAce genericAce)
        {
            // The argument is stored without a null check, so a wrapper built around null throws
            // NullReferenceException on its first member access. The conversion operators below
            // return null for a null input instead of building such a wrapper.
            _GenericAce = genericAce;
        }

        /// <summary>
        /// Converts a .NET object reference (GenericAce) to an instance of the wrapper class
        /// </summary>
        public static implicit operator GenericAce(System.Security.AccessControl.GenericAce genericAce)
        {
            if (genericAce != null)
            {
                // Each conversion builds a new wrapper. Converting the same ACE twice therefore
                // gives two objects that differ under ==, which compares wrapper references, so
                // compare them with Equals, which forwards to the wrapped ACE.
                return new GenericAce(genericAce);
            }

            return null;
        }

        /// <summary>
        /// Converts a reference to this wrapper class (GenericAce) to an instance of the .NET class
        /// </summary>
        public static implicit operator System.Security.AccessControl.GenericAce(GenericAce genericAce)
        {
            if (genericAce != null)
            {
                return genericAce._GenericAce;
            }

            return null;
        }

        // IClrObject implicit operators

        /// <summary>
        /// Converts an IClrObject reference to a reference to this wrapper class (GenericAce)
        /// </summary>
        public static implicit operator GenericAce(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped value is cast to the .NET GenericAce type, so a ClrObject that
                // holds any other type throws InvalidCastException here.
                return new GenericAce((System.Security.AccessControl.GenericAce)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Converts a reference to this wrapper class (GenericAce) to an IClrObject reference
        /// </summary>
        public static implicit operator ClrObject(GenericAce genericAce)
        {
            if (genericAce != null)
            {
                return genericAce._GenericAce.AsClrObject();
            }

            return null;
        }

       
        #region Properties

        // AceType
        [DispId(0)]
        public System.Security.AccessControl.AceType AceType
        {
            get
            {
                return _GenericAce.AceType;
            }
        }


        // AceFlags
        [DispId(1)]
        public System.Security.AccessControl.AceFlags AceFlags
        {
            get
            {
                return _GenericAce.AceFlags;
            }
            // The write goes straight to the wrapped ACE, so every holder of that .NET object sees
            // the new flags. .NET derives IsInherited, InheritanceFlags, PropagationFlags and
            // AuditFlags from these flags, so those properties change along with it.
            set
            {
                _GenericAce.AceFlags = value;
            }
        }


        // IsInherited
        [DispId(2)]
        public bool IsInherited
        {
            get
            {
                return _GenericAce.IsInherited;
            }
        }


        // InheritanceFlags
        [DispId(3)]
        public System.Security.AccessControl.InheritanceFlags InheritanceFlags
        {
            get
            {
                return _GenericAce.InheritanceFlags;
            }
        }


        // PropagationFlags
        [DispId(4)]
        public System.Security.AccessControl.PropagationFlags PropagationFlags
        {
            get
            {
                return _GenericAce.PropagationFlags;
            }
        }


        // AuditFlags
        [DispId(5)]
        public System.Security.AccessControl.AuditFlags AuditFlags
        {
            get
            {
                return _GenericAce.AuditFlags;
            }
        }


        // BinaryLength
        [DispId(6)]
        public int BinaryLength
        {
            // This is the number of bytes GetBinaryForm writes, so the buffer must hold at least
            // offset plus this length. For example, a 20-byte ACE written at offset 4 needs 24
            // bytes.
            get
            {
                return _GenericAce.BinaryLength;
            }
        }

        #endregion Properties


        #region Methods

        // GetBinaryForm
        [DispId(7)]
        public void GetBinaryForm(ByteArray binaryForm, int offset)
        {
            // The ByteArray is handed to the .NET method as its byte buffer, and that method
            // writes BinaryLength bytes starting at offset.
            _GenericAce.GetBinaryForm(binaryForm, offset);
        }


        // Copy
        [DispId(8)]
        public GenericAce Copy()
        {
            // The explicit cast applies this class's implicit operator, so the result is a new
            // wrapper around the ACE that the .NET Copy returns. Changing AceFlags on that copy
            // leaves this ACE as it was.
            return (GenericAce)_GenericAce.Copy();
        }


        // Equals
        [DispId(9)]
        public override bool Equals(Object o)
        {
            // The argument passes through ClrUtils.UnwrapObject before the wrapped ACE's own
            // Equals runs. GetHashCode forwards to the same object, which keeps the two methods
            // consistent.
            return _GenericAce.Equals(ClrUtils.UnwrapObject(o));
        }


        // Equals (ClrObject version)
        [DispId(10)]
        public bool Equals(ClrObject o)
        {
            return _GenericAce.Equals(ClrUtils.UnwrapObject(o));
        }


        // GetHashCode
        [DispId(11)]
        public override int GetHashCode()
        {
            return _GenericAce.GetHashCode();
        }


        // ToString
        [DispId(12)]
        public override string ToString()
        {
            return _GenericAce.ToString();
        }

        #endregion Methods


        #region IClrObject
        [DispId(13)]
        public new Type GetType()
        {
            // The new modifier hides object.GetType, so callers see the wrapped .NET type.
            // GetWrappedType uses base.GetType() to return the wrapper's own class instead.
            return _GenericAce.GetType();
        }

        [DispId(14)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            // Returns the field itself, the same object that the conversion to the .NET type
            // gives.
            return _GenericAce;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return _GenericAce.AsPointer();
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return _GenericAce.AsClrObject();
        }
		#endregion
	}
}
