/*
 * Wraps one System.DirectoryServices.ActiveDirectory.Forest and forwards each property and method
 * to it, converting results into VallaRel wrappers and wrapper arguments back into System types.
 * The field _Forest is set by the constructor or a wrap operator and read by every other member.
 * Domain.Forest reaches this class through the wrap operator, and RootDomain leads back to Domain
 * the same way, so callers can move between the two wrappers without handling System types. Unlike
 * Domain it has no constructor from a partition wrapper and no partition view. DispId values fix
 * the identifiers late-bound COM callers use for each member.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    // Wrapper class for Forest
    public class Forest : IClrObject
    {
        #region Properties

        // Member variable.
        private System.DirectoryServices.ActiveDirectory.Forest _Forest;

        #endregion // Properties

        #region Constructors

        // Constructor.
        public Forest(System.DirectoryServices.ActiveDirectory.Forest forest)
        {
            // Stores the reference as given; since only the operators check for null, a Forest
            // built here from null throws NullReferenceException from any member that reads
            // _Forest.
            _Forest = forest;
        }

        #endregion // Constructors

        #region User Conversion Operators

        // Wrap implicit conversion.
        public static implicit operator Forest(System.DirectoryServices.ActiveDirectory.Forest forest)
        {
            // Null maps to null rather than to a wrapper around null; Domain.Forest returns its
            // result through this operator.
            if (forest != null)
            {
                return new Forest(forest);
            }
            return null;
        }

        // Unwrap implicit conversion.
        public static implicit operator System.DirectoryServices.ActiveDirectory.Forest(Forest forest)
        {
            if (forest != null)
            {
                // Lets a Forest wrapper be passed where the System type is expected, as the trust
                // members below do with targetForest; a null wrapper stays null.
                return forest._Forest;
            }
            return null;
        }

        // Wrap from ClrObject types.
        public static implicit operator Forest(VallaRel.ClrObject rObject)
        {
            if ((rObject != null))
            {
                // The explicit cast throws InvalidCastException when the unwrapped object is some
                // other non-null type; a null result yields a wrapper holding null.
                return new Forest((System.DirectoryServices.ActiveDirectory.Forest)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        // Unwrap to ClrObject types.
        public static implicit operator ClrObject(Forest forest)
        {
            if (forest != null)
            {
                // Passes the inner Forest, not the wrapper, to ClrUtils.AsClrObject, the same call
                // AsClrObject() makes.
                return ClrUtils.AsClrObject(forest._Forest);
            }
            return null;
        }

        #endregion // User Conversion Operators

        #region Properties

        // Access wrapped type property Name.
        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get
            {
                // Name, like ForestMode below, is returned as-is with no conversion.
                return _Forest.Name;
            }
        }

        // Access wrapped type property Sites.
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.DirectoryServices.ActiveDirectory.ReadOnlySiteCollection Sites
        {
            get
            {
                // Sites, Domains, GlobalCatalogs, ApplicationPartitions and Schema read the inner
                // property on every access and convert it through a user-defined conversion to the
                // matching VallaRel type; nothing is cached in this wrapper.
                return (VallaRel.DirectoryServices.ActiveDirectory.ReadOnlySiteCollection)_Forest.Sites;
            }
        }

        // Access wrapped type property Domains.
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.DirectoryServices.ActiveDirectory.DomainCollection Domains
        {
            get
            {
                return (VallaRel.DirectoryServices.ActiveDirectory.DomainCollection)_Forest.Domains;
            }
        }

        // Access wrapped type property GlobalCatalogs.
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.DirectoryServices.ActiveDirectory.GlobalCatalogCollection GlobalCatalogs
        {
            get
            {
                return (VallaRel.DirectoryServices.ActiveDirectory.GlobalCatalogCollection)_Forest.GlobalCatalogs;
            }
        }

        // Access wrapped type property ApplicationPartitions.
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.DirectoryServices.ActiveDirectory.ApplicationPartitionCollection ApplicationPartitions
        {
            get
            {
                return (VallaRel.DirectoryServices.ActiveDirectory.ApplicationPartitionCollection)_Forest.ApplicationPartitions;
            }
        }

        // Access wrapped type property ForestMode.
        [System.Runtime.InteropServices.DispId(5)]
        public System.DirectoryServices.ActiveDirectory.ForestMode ForestMode
        {
            get
            {
                return _Forest.ForestMode;
            }
        }

        // Access wrapped type property RootDomain.
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.DirectoryServices.ActiveDirectory.Domain RootDomain
        {
            get
            {
                // Converted by Domain's wrap operator, so a null inner RootDomain gives null and
                // any other value a new Domain wrapper on each read.
                return (VallaRel.DirectoryServices.ActiveDirectory.Domain)_Forest.RootDomain;
            }
        }

        // Access wrapped type property Schema.
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchema Schema
        {
            get
            {
                return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchema)_Forest.Schema;
            }
        }

        // Access wrapped type property SchemaRoleOwner.
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.DirectoryServices.ActiveDirectory.DomainController SchemaRoleOwner
        {
            get
            {
                // SchemaRoleOwner and NamingRoleOwner return the inner role owners converted to
                // the DomainController wrapper by a user-defined conversion.
                return (VallaRel.DirectoryServices.ActiveDirectory.DomainController)_Forest.SchemaRoleOwner;
            }
        }

        // Access wrapped type property NamingRoleOwner.
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.DirectoryServices.ActiveDirectory.DomainController NamingRoleOwner
        {
            get
            {
                return (VallaRel.DirectoryServices.ActiveDirectory.DomainController)_Forest.NamingRoleOwner;
            }
        }

        #endregion // Properties

        // Access wrapped method Dispose.
        [System.Runtime.InteropServices.DispId(10)]
        public void Dispose()
        {
            // Disposes the inner Forest; _Forest keeps the reference, so members called afterwards
            // forward to a disposed object.
            _Forest.Dispose();
        }

        // Access wrapped method RaiseForestFunctionality.
        [System.Runtime.InteropServices.DispId(11)]
        public void RaiseForestFunctionality(System.DirectoryServices.ActiveDirectory.ForestMode forestMode)
        {
            // The requested ForestMode goes straight to the inner Forest; no checking happens in
            // this wrapper.
            _Forest.RaiseForestFunctionality(forestMode);
        }

        // Access wrapped method ToString.
        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _Forest.ToString();
        }

        // Access wrapped method FindGlobalCatalog.
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.DirectoryServices.ActiveDirectory.GlobalCatalog FindGlobalCatalog()
        {
            // The four FindGlobalCatalog overloads match the inner ones by parameters; siteName
            // and LocatorOptions are forwarded unchanged and the result is converted to the
            // GlobalCatalog wrapper.
            return (VallaRel.DirectoryServices.ActiveDirectory.GlobalCatalog)_Forest.FindGlobalCatalog();
        }

        // Access wrapped method FindGlobalCatalog.
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.DirectoryServices.ActiveDirectory.GlobalCatalog FindGlobalCatalog(string siteName)
        {
            return (VallaRel.DirectoryServices.ActiveDirectory.GlobalCatalog)_Forest.FindGlobalCatalog(siteName);
        }

        // Access wrapped method FindGlobalCatalog.
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.DirectoryServices.ActiveDirectory.GlobalCatalog FindGlobalCatalog(System.DirectoryServices.ActiveDirectory.LocatorOptions flag)
        {
            return (VallaRel.DirectoryServices.ActiveDirectory.GlobalCatalog)_Forest.FindGlobalCatalog(flag);
        }

        // Access wrapped method FindGlobalCatalog.
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.DirectoryServices.ActiveDirectory.GlobalCatalog FindGlobalCatalog(string siteName, System.DirectoryServices.ActiveDirectory.LocatorOptions flag)
        {
            return (VallaRel.DirectoryServices.ActiveDirectory.GlobalCatalog)_Forest.FindGlobalCatalog(siteName, flag);
        }

        // Access wrapped method FindAllGlobalCatalogs.
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.DirectoryServices.ActiveDirectory.GlobalCatalogCollection FindAllGlobalCatalogs()
        {
            // FindAllGlobalCatalogs and FindAllDiscoverableGlobalCatalogs return the inner
            // collection converted to GlobalCatalogCollection; the siteName overloads pass the
            // name through as given.
            return (VallaRel.DirectoryServices.ActiveDirectory.GlobalCatalogCollection)_Forest.FindAllGlobalCatalogs();
        }

        // Access wrapped method FindAllGlobalCatalogs.
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.DirectoryServices.ActiveDirectory.GlobalCatalogCollection FindAllGlobalCatalogs(string siteName)
        {
            return (VallaRel.DirectoryServices.ActiveDirectory.GlobalCatalogCollection)_Forest.FindAllGlobalCatalogs(siteName);
        }

        // Access wrapped method FindAllDiscoverableGlobalCatalogs.
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.DirectoryServices.ActiveDirectory.GlobalCatalogCollection FindAllDiscoverableGlobalCatalogs()
        {
            return (VallaRel.DirectoryServices.ActiveDirectory.GlobalCatalogCollection)_Forest.FindAllDiscoverableGlobalCatalogs();
        }

        // Access wrapped method FindAllDiscoverableGlobalCatalogs.
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.DirectoryServices.ActiveDirectory.GlobalCatalogCollection FindAllDiscoverableGlobalCatalogs(string siteName)
        {
            return (VallaRel.DirectoryServices.ActiveDirectory.GlobalCatalogCollection)_Forest.FindAllDiscoverableGlobalCatalogs(siteName);
        }

        // Access wrapped method GetAllTrustRelationships.
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.DirectoryServices.ActiveDirectory.TrustRelationshipInformationCollection GetAllTrustRelationships()
        {
            // Returns the same collection type as Domain.GetAllTrustRelationships, while
            // GetTrustRelationship below returns the forest-specific
            // ForestTrustRelationshipInformation wrapper.
            return (VallaRel.DirectoryServices.ActiveDirectory.TrustRelationshipInformationCollection)_Forest.GetAllTrustRelationships();
        }

        // Access wrapped method GetTrustRelationship.
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.DirectoryServices.ActiveDirectory.ForestTrustRelationshipInformation GetTrustRelationship(string targetForestName)
        {
            return (VallaRel.DirectoryServices.ActiveDirectory.ForestTrustRelationshipInformation)_Forest.GetTrustRelationship(targetForestName);
        }

        // Access wrapped method GetSelectiveAuthenticationStatus.
        [System.Runtime.InteropServices.DispId(23)]
        public bool GetSelectiveAuthenticationStatus(string targetForestName)
        {
            // The selective authentication and SID filtering getters and setters forward
            // targetForestName and the flag unchanged; the setters return nothing, so failure
            // reaches the caller only as an exception from the inner Forest.
            return _Forest.GetSelectiveAuthenticationStatus(targetForestName);
        }

        // Access wrapped method SetSelectiveAuthenticationStatus.
        [System.Runtime.InteropServices.DispId(24)]
        public void SetSelectiveAuthenticationStatus(string targetForestName, bool enable)
        {
            _Forest.SetSelectiveAuthenticationStatus(targetForestName, enable);
        }

        // Access wrapped method GetSidFilteringStatus.
        [System.Runtime.InteropServices.DispId(25)]
        public bool GetSidFilteringStatus(string targetForestName)
        {
            return _Forest.GetSidFilteringStatus(targetForestName);
        }

        // Access wrapped method SetSidFilteringStatus.
        [System.Runtime.InteropServices.DispId(26)]
        public void SetSidFilteringStatus(string targetForestName, bool enable)
        {
            _Forest.SetSidFilteringStatus(targetForestName, enable);
        }

        // Access wrapped method DeleteLocalSideOfTrustRelationship.
        [System.Runtime.InteropServices.DispId(27)]
        public void DeleteLocalSideOfTrustRelationship(string targetForestName)
        {
            _Forest.DeleteLocalSideOfTrustRelationship(targetForestName);
        }

        // Access wrapped method DeleteTrustRelationship.
        [System.Runtime.InteropServices.DispId(28)]
        public void DeleteTrustRelationship(VallaRel.DirectoryServices.ActiveDirectory.Forest targetForest)
        {
            // targetForest is unwrapped by this class's operator, so a null argument reaches the
            // inner call as null instead of failing in this wrapper.
            _Forest.DeleteTrustRelationship((System.DirectoryServices.ActiveDirectory.Forest)targetForest);
        }

        // Access wrapped method VerifyOutboundTrustRelationship.
        [System.Runtime.InteropServices.DispId(29)]
        public void VerifyOutboundTrustRelationship(string targetForestName)
        {
            _Forest.VerifyOutboundTrustRelationship(targetForestName);
        }

        // Access wrapped method VerifyTrustRelationship.
        [System.Runtime.InteropServices.DispId(30)]
        public void VerifyTrustRelationship(VallaRel.DirectoryServices.ActiveDirectory.Forest targetForest, System.DirectoryServices.ActiveDirectory.TrustDirection direction)
        {
            _Forest.VerifyTrustRelationship((System.DirectoryServices.ActiveDirectory.Forest)targetForest, direction);
        }

        // Access wrapped method CreateLocalSideOfTrustRelationship.
        [System.Runtime.InteropServices.DispId(31)]
        public void CreateLocalSideOfTrustRelationship(string targetForestName, System.DirectoryServices.ActiveDirectory.TrustDirection direction, string trustPassword)
        {
            // trustPassword is forwarded as a plain string and is not kept by the wrapper.
            _Forest.CreateLocalSideOfTrustRelationship(targetForestName, direction, trustPassword);
        }

        // Access wrapped method CreateTrustRelationship.
        [System.Runtime.InteropServices.DispId(32)]
        public void CreateTrustRelationship(VallaRel.DirectoryServices.ActiveDirectory.Forest targetForest, System.DirectoryServices.ActiveDirectory.TrustDirection direction)
        {
            _Forest.CreateTrustRelationship((System.DirectoryServices.ActiveDirectory.Forest)targetForest, direction);
        }

        // Access wrapped method UpdateLocalSideOfTrustRelationship.
        [System.Runtime.InteropServices.DispId(33)]
        public void UpdateLocalSideOfTrustRelationship(string targetForestName, string newTrustPassword)
        {
            // Password-only overload; the one below also changes the TrustDirection, matching the
            // two inner overloads.
            _Forest.UpdateLocalSideOfTrustRelationship(targetForestName, newTrustPassword);
        }

        // Access wrapped method UpdateLocalSideOfTrustRelationship.
        [System.Runtime.InteropServices.DispId(34)]
        public void UpdateLocalSideOfTrustRelationship(string targetForestName, System.DirectoryServices.ActiveDirectory.TrustDirection newTrustDirection, string newTrustPassword)
        {
            _Forest.UpdateLocalSideOfTrustRelationship(targetForestName, newTrustDirection, newTrustPassword);
        }

        // Access wrapped method UpdateTrustRelationship.
        [System.Runtime.InteropServices.DispId(35)]
        public void UpdateTrustRelationship(VallaRel.DirectoryServices.ActiveDirectory.Forest targetForest, System.DirectoryServices.ActiveDirectory.TrustDirection newTrustDirection)
        {
            // Same unwrap path as the other Forest-taking trust members; newTrustDirection is
            // passed unchanged.
            _Forest.UpdateTrustRelationship((System.DirectoryServices.ActiveDirectory.Forest)targetForest, newTrustDirection);
        }

        // Access wrapped method RepairTrustRelationship.
        [System.Runtime.InteropServices.DispId(36)]
        public void RepairTrustRelationship(VallaRel.DirectoryServices.ActiveDirectory.Forest targetForest)
        {
            _Forest.RepairTrustRelationship((System.DirectoryServices.ActiveDirectory.Forest)targetForest);
        }

        // Access wrapped method Equals.
        [System.Runtime.InteropServices.DispId(37)]
        public override bool Equals(object obj)
        {
            // Unwraps obj through ClrUtils.UnwrapObject and lets the inner Forest's Equals decide;
            // GetHashCode below delegates to the same object, keeping hashing consistent with this
            // comparison.
            return _Forest.Equals(ClrUtils.UnwrapObject(obj));
        }

        // Access wrapped method Equals.
        [System.Runtime.InteropServices.DispId(38)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            // Picked over the object overload when the argument's static type is ClrObject; it
            // follows the same unwrap-then-compare path.
            return _Forest.Equals(ClrUtils.UnwrapObject(obj));
        }

        // Access wrapped method GetHashCode.
        [System.Runtime.InteropServices.DispId(39)]
        public override int GetHashCode()
        {
            return _Forest.GetHashCode();
        }

        // Access wrapped method AsIDisposable.
        [System.Runtime.InteropServices.DispId(40)]
        public System.IDisposable AsIDisposable()
        {
            // Hands the inner Forest to ClrUtils.Wrap typed as System.IDisposable.
            return ClrUtils.Wrap<System.IDisposable>(_Forest);
        }

        // Access wrapped method GetType.
        [System.Runtime.InteropServices.DispId(41)]
        public new VallaRel.Type GetType()
        {
            // Reports the inner Forest's runtime type as a VallaRel.Type; the new modifier hides
            // object.GetType only for callers whose static type is this wrapper.
            return (System.Type)_Forest.GetType();
        }

        // Access wrapped method GetWrappedType.
        [System.Runtime.InteropServices.DispId(42)]
        public System.Type GetWrappedType()
        {
            // base.GetType() is object.GetType on the wrapper itself, so this returns the
            // wrapper's runtime type rather than the inner one.
            return (System.Type)base.GetType();
        }

        // Access wrapped method Unwrap.
        [System.Runtime.InteropServices.DispId(43)]
        public object Unwrap()
        {
            // Returns the inner Forest itself, typed as object.
            return _Forest;
        }

        // Access wrapped method AsPointer.
        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.IntPtr AsPointer()
        {
            // ClrUtils.AsPointer receives the inner Forest, not this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_Forest);
        }

        // Access wrapped method AsClrObject.
        [System.Runtime.InteropServices.DispId(45)]
        public VallaRel.ClrObject AsClrObject()
        {
            // Same call the ClrObject conversion operator makes for a non-null wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_Forest);
        }
    }
}
