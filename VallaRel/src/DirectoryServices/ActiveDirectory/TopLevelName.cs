using VallaRel.Common;
using System;
using System.DirectoryServices.ActiveDirectory;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    /// <summary>
    /// DispIds on the members are fixed for late-bound COM callers, so renumbering one breaks
    /// scripts that bind by id.
    /// </summary>
    [Guid("28DF2502-BAEF-4360-8D66-C081124B42DF")]
    [ProgId("LORVORIX.ClrLibrary.DirectoryServices.ActiveDirectory.TopLevelName")]
    [ComDefaultInterface(typeof(IClrObject))]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    /// <summary>
    /// Defines the name of the top-level name exclusion for a forest.
    /// </summary>
    public class TopLevelName : IClrObject
        
    {
        /// <summary>
        /// Gets the name for a specified top-level name. The name can be a domain name tree.  
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String" /> object that represents the name for the
        /// specified top-level name.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute((int)0)]
        public string Name
        {
            get
            {
                return _TopLevelName.Name;
            }
        } //Name

        /// <summary>
        /// Gets or sets a value that represents the status of a top-level name. Status can be enabled or disabled.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.DirectoryServices.ActiveDirectory.TopLevelNameStatus" />
        /// object that represents the status of a top-level name. Status can be
        /// enabled or disabled.
        /// </returns>
        /// <exception cref="T:System.InvalidOperationException">Changes were made to a read-only copy.</exception>
        [System.Runtime.InteropServices.DispIdAttribute((int)1)]
        public System.DirectoryServices.ActiveDirectory.TopLevelNameStatus Status
        {
            get
            {
                return _TopLevelName.Status;
            }
            set
            {
                // Writes straight through to the wrapped object. A read-only copy throws
                // InvalidOperationException here.
                _TopLevelName.Status = value;
            }
        } //Status

        private System.DirectoryServices.ActiveDirectory.TopLevelName _TopLevelName;

        public static implicit operator TopLevelName(System.DirectoryServices.ActiveDirectory.TopLevelName topLevelName)
        {
            // Both directions map null to null, so a null directory-services value never becomes a
            // wrapper around null.
            return topLevelName != null ? new TopLevelName(topLevelName) as TopLevelName : null;
        }

        public static implicit operator System.DirectoryServices.ActiveDirectory.TopLevelName(TopLevelName topLevelName)
        {
            return topLevelName != null ? topLevelName._TopLevelName as System.DirectoryServices.ActiveDirectory.TopLevelName : null;
        }

        public static implicit operator TopLevelName(ClrObject rObject)
        {
            // The ClrObject must unwrap to a directory-services TopLevelName, or the cast throws
            // InvalidCastException.
            return rObject != null ? new TopLevelName((System.DirectoryServices.ActiveDirectory.TopLevelName)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(TopLevelName topLevelName)
        {
            return topLevelName != null ? ClrUtils.AsClrObject(topLevelName._TopLevelName) : null;
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="!:LORVORIX.ClrLibrary.DirectoryServices.ActiveDirectory.TopLevelName" />
        /// class that wraps the specified top-level name.
        /// </summary>
        /// <param name="topLevelName">
        /// The <see cref="T:System.DirectoryServices.ActiveDirectory.TopLevelName" /> to wrap.
        /// </param>
        public TopLevelName(System.DirectoryServices.ActiveDirectory.TopLevelName topLevelName)
        {
            // The value is stored as given, with no null check. Members that read it later throw
            // on a null.
            _TopLevelName = topLevelName;
        }


        [System.Runtime.InteropServices.DispIdAttribute((int)2)]
        
        public override string ToString()
        {
            return _TopLevelName.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)3)]
        
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and the raw object it holds compare as
            // equal.
            return _TopLevelName.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)4)]
        
        public bool Equals(ClrObject obj)
        {
            return _TopLevelName.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)5)]
        
        public override int GetHashCode()
        {
            // Delegating to the wrapped object keeps the hash code consistent with Equals.
            return _TopLevelName.GetHashCode( );
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)6)]
        
        public Type GetType()
        {
            return ((Type)_TopLevelName.GetType( ));
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)7)]
        
        public Type GetWrappedType()
        {
            return ((Type)base.GetType( ));
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)8)]
        
        public object Unwrap()
        {
            return _TopLevelName;
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)9)]
        
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TopLevelName);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)10)]
        
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TopLevelName);
        }
    } //TopLevelName
} //VallaRel.DirectoryServices.ActiveDirectory
