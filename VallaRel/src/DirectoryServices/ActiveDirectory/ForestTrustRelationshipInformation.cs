/*
 * Wraps one framework ForestTrustRelationshipInformation, the trust description that carries
 * top-level names, excluded names and trusted-domain information. Its properties forward to the
 * stored object and return framework collections in their wrapper types through implicit
 * conversions. Save forwards the write back to the framework. Implicit operators convert to and
 * from the framework type and ClrObject, mapping null to null. AsTrustRelationshipInformation
 * views the same object as its base type.
 */
using System;
using System.DirectoryServices.ActiveDirectory;
using System.Collections.Specialized;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    /// <summary>
    /// Holds no state beyond the wrapped object, so every read and Save act on that one instance.
    /// </summary>
    public class ForestTrustRelationshipInformation : IClrObject
    {
        /// <summary>
        /// Original wrapped CLR object.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipInformation _ForestTrustRelationshipInformation;

        #region Constructors.
        /// <summary>
        /// Stored without a null check; with null, the property getters and Save throw
        /// NullReferenceException.
        /// </summary>
        public ForestTrustRelationshipInformation(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipInformation forestTrustRelationshipInformation)
        {
            _ForestTrustRelationshipInformation = forestTrustRelationshipInformation;
        }
        
        /// <summary>
        /// ClrUtils.UnWrap takes the framework object out of the base trust wrapper as forest trust
        /// information, and the chained constructor adopts it.
        /// </summary>
        public ForestTrustRelationshipInformation(TrustRelationshipInformation trustrelationshipinformation): this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipInformation>(trustrelationshipinformation)) { }
        #endregion

        #region Conversion methods.
        /// <summary>
        /// Implicitly converts between System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipInformation and ForestTrustRelationshipInformation.
        /// </summary>
        /// <param name="forestTrustRelationshipInformation">Object to use.</param>
        /// <returns>Returns the wrapped object.</returns>
		public static implicit operator ForestTrustRelationshipInformation(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipInformation forestTrustRelationshipInformation)
		{   
			// Null maps to null, which keeps the unchecked constructor away from null on this
			// path.
			if (forestTrustRelationshipInformation != null) 
			{
				return new ForestTrustRelationshipInformation(forestTrustRelationshipInformation);
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Implicitly converts between ForestTrustRelationshipInformation and System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipInformation.
		/// </summary>
		/// <param name="forestTrustRelationshipInformation">Object to use.</param>
		/// <returns>Returns the wrapped object.</returns>
		public static implicit operator System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipInformation(ForestTrustRelationshipInformation forestTrustRelationshipInformation)
		{   
			if (forestTrustRelationshipInformation != null) 
			{	
				// Returns the stored reference, so the caller holds the very object that Save
				// writes from.
				return forestTrustRelationshipInformation._ForestTrustRelationshipInformation;
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Implicitly converts between ClrObject and ForestTrustRelationshipInformation.
		/// </summary>
		/// <param name="rObject">Object to use.</param>
		/// <returns>Returns the wrapped object.</returns>
		public static implicit operator ForestTrustRelationshipInformation(ClrObject rObject)
		{
		    if (rObject != null)
		    {
			    // This reference cast throws InvalidCastException when ClrUtils.UnwrapObject
			    // yields another type.
			    return new ForestTrustRelationshipInformation((System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipInformation)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
			    return null;
			}
		}

		/// <summary>
		/// Implicitly converts between ForestTrustRelationshipInformation and ClrObject.
		/// </summary>
		/// <param name="forestTrustRelationshipInformation">Object to use.</param>
		/// <returns>Returns the wrapped object.</returns>
		public static implicit operator ClrObject(ForestTrustRelationshipInformation forestTrustRelationshipInformation)
		{   
			if (forestTrustRelationshipInformation != null) 
			{	
				return ClrUtils.AsClrObject(forestTrustRelationshipInformation._ForestTrustRelationshipInformation);
			}
			else
			{
				return null;
			}
		}
        #endregion

        #region Properties.
        [DispId(0)]
        public TopLevelNameCollection TopLevelNames
        {
            get
            {
                // The framework collection reaches the TopLevelNameCollection return type through
                // an implicit conversion.
                return _ForestTrustRelationshipInformation.TopLevelNames;
            }
        }

        [DispId(1)]
        public VallaRel.Collections.Specialized.StringCollection ExcludedTopLevelNames
        {
            get
            {
                // The framework StringCollection is converted implicitly to the
                // VallaRel.Collections.Specialized type on each read.
                return _ForestTrustRelationshipInformation.ExcludedTopLevelNames;
            }
        }

        [DispId(2)]
        public ForestTrustDomainInfoCollection TrustedDomainInformation
        {
            get
            {
                // Converted implicitly from the framework collection, like the other collection
                // properties.
                return _ForestTrustRelationshipInformation.TrustedDomainInformation;
            }
        }

        [DispId(3)]
        public System.String SourceName
        {
            get
            {
                // The string passes through unchanged.
                return _ForestTrustRelationshipInformation.SourceName;
            }
        }

        [DispId(4)]
        public System.String TargetName
        {
            get
            {
                return _ForestTrustRelationshipInformation.TargetName;
            }
        }

        [DispId(5)]
        public System.DirectoryServices.ActiveDirectory.TrustType TrustType
        {
            get
            {
                // TrustType and TrustDirection return the framework enum types themselves, so
                // their values need no conversion.
                return _ForestTrustRelationshipInformation.TrustType;
            }
        }

        [DispId(6)]
        public System.DirectoryServices.ActiveDirectory.TrustDirection TrustDirection
        {
            get
            {
                return _ForestTrustRelationshipInformation.TrustDirection;
            }
        }

        #endregion

        #region Methods.
        [DispId(7)]
        public void Save()
        {
            // Delegates to the framework Save. The wrapper keeps no copy, so what is saved is the
            // wrapped object's state at the moment of the call.
            _ForestTrustRelationshipInformation.Save();
        }
        [DispId(8)]
        public override System.String ToString()
        {
            return _ForestTrustRelationshipInformation.ToString();
        }
        [DispId(9)]
        public override System.Boolean Equals(System.Object obj)
        {
            // The argument is unwrapped before the framework Equals compares it with the stored
            // object.
            return _ForestTrustRelationshipInformation.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(10)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _ForestTrustRelationshipInformation.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(11)]
        public override System.Int32 GetHashCode()
        {
            // Taken from the wrapped object, in line with Equals.
            return _ForestTrustRelationshipInformation.GetHashCode();
        }
        [DispId(12)]
        public TrustRelationshipInformation AsTrustRelationshipInformation()
        {
            // ClrUtils.Wrap is given the stored object itself, viewed as its base type.
            return ClrUtils.Wrap<TrustRelationshipInformation>(_ForestTrustRelationshipInformation);
        }
        /// <summary>
        /// Hides object.GetType, so only calls typed as this class get the framework type.
        /// </summary>
        [DispId(13)]
        public new Type GetType()
        {
            // .NET CLR development note: Added get wrapped object Type Object.
            return _ForestTrustRelationshipInformation.GetType();
        }
        /// <summary>
        /// base.GetType() is object.GetType, so it names this wrapper class.
        /// </summary>
        [DispId(14)]
        public Type GetWrappedType()
        {
            // .NET CLR development note: Added get Type Object.
            return base.GetType();
        }
        [DispId(15)]
        public System.Object Unwrap()
        {
            // .NET CLR development note: Added get inner wrapped object.
            return _ForestTrustRelationshipInformation;
        }
        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ForestTrustRelationshipInformation);
        }
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ForestTrustRelationshipInformation);
        }
        #endregion
    }
}
