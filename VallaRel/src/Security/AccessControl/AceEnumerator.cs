using System;
using System.Collections.Generic;
using VallaRel.Common;
using System.Security.AccessControl;
using System.Runtime.InteropServices;
using VallaRel.Collections;


namespace VallaRel.Security.AccessControl
{
	/// <summary>
	/// Wrapper class for the .NET class AceEnumerator
	/// </summary>
    public class AceEnumerator : IClrObject
	{
        /// <summary>
        /// Wrapped .NET enumerator; its position is shared with anything else holding the same
        /// instance.
        /// </summary>
        private System.Security.AccessControl.AceEnumerator _AceEnumerator;

        /// <summary>
        /// Create wrapper for AceEnumerator instance
        /// </summary>
        public AceEnumerator(System.Security.AccessControl.AceEnumerator aceEnumerator)
        {
            // No default constructor, so enumerators only come from wrapping an existing .NET
            // enumerator.
            _AceEnumerator = aceEnumerator;
        }
        

        /// <summary>
        /// Converts a .NET object reference (AceEnumerator) to an instance of the wrapper class
        /// </summary>
        public static implicit operator AceEnumerator(System.Security.AccessControl.AceEnumerator aceEnumerator)
        {
            if (aceEnumerator != null)
            {
                return new AceEnumerator(aceEnumerator);
            }

            return null;
        }

        /// <summary>
        /// Converts a reference to this wrapper class (AceEnumerator) to an instance of the .NET class
        /// </summary>
        public static implicit operator System.Security.AccessControl.AceEnumerator(AceEnumerator aceEnumerator)
        {
            if (aceEnumerator != null)
            {
                return aceEnumerator._AceEnumerator;
            }

            return null;
        }

        // IClrObject implicit operators

        /// <summary>
        /// Converts an IClrObject reference to a reference to this wrapper class (AceEnumerator)
        /// </summary>
        public static implicit operator AceEnumerator(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException if the handle holds some other enumerator type.
                return new AceEnumerator((System.Security.AccessControl.AceEnumerator)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Converts a reference to this wrapper class (AceEnumerator) to an IClrObject reference
        /// </summary>
        public static implicit operator ClrObject(AceEnumerator aceEnumerator)
        {
            if (aceEnumerator != null)
            {
                return aceEnumerator._AceEnumerator.AsClrObject();
            }

            return null;
        }


        #region Properties

        // Current
        [DispId(0)]
        public GenericAce Current
        {
            get
            {
                // A new wrapper is created on every read, so two reads of Current give different
                // wrapper objects around the same ACE.
                return (GenericAce)_AceEnumerator.Current;
            }
        }

        #endregion Properties


        #region Methods

        // MoveNext
        [DispId(1)]
        public bool MoveNext()
        {
            // Must be called and return true before Current is read, as with any .NET enumerator.
            return _AceEnumerator.MoveNext();
        }


        // Reset
        [DispId(2)]
        public void Reset()
        {
            _AceEnumerator.Reset();
        }


        // ToString
        [DispId(3)]
        public override string ToString()
        {
            return _AceEnumerator.ToString();
        }


        // Equals
        [DispId(4)]
        public override bool Equals(Object obj)
        {
            return _AceEnumerator.Equals(ClrUtils.UnwrapObject(obj));
        }


        // Equals (ClrObject version)
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _AceEnumerator.Equals(ClrUtils.UnwrapObject(obj));
        }


        // GetHashCode
        [DispId(6)]
        public override int GetHashCode()
        {
            return _AceEnumerator.GetHashCode();
        }


        // AsIEnumerator
        [DispId(7)]
        public Collections.IEnumerator AsIEnumerator()
        {
            // Exposes the same enumerator through the generic interface, so moving through either
            // view moves both.
            return _AceEnumerator.Wrap<Collections.IEnumerator>();
        }

        #endregion Methods


        #region IClrObject
        [DispId(8)]
        public new Type GetType()
        {
            // Hides object.GetType so clients see the .NET enumerator type.
            return _AceEnumerator.GetType();
        }

        [DispId(9)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _AceEnumerator;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return _AceEnumerator.AsPointer();
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return _AceEnumerator.AsClrObject();
        }
		#endregion
	}
}
