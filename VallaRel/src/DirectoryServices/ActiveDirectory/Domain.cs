/*
 * Wraps one System.DirectoryServices.ActiveDirectory.Domain in a VallaRel object that forwards
 * every property and method call to it, converting arguments and results between System types and
 * their VallaRel wrappers. The single field _Domain holds the inner object; the constructors and
 * wrap operators fill it, and every other member reads it. Results of System types that have
 * wrappers come back through casts that use user-defined conversions, and wrapper arguments go
 * back to System types through the unwrap operator before the inner call. DispId values fix the
 * dispatch identifier each member has for late-bound COM callers, so renumbering them changes what
 * those callers reach.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    // Wrapper class for Domain
    public class Domain : IClrObject
    {
        #region Properties

        // Member variable.
        private System.DirectoryServices.ActiveDirectory.Domain _Domain;

        #endregion // Properties

        #region Constructors

        // Constructor.
        public Domain(System.DirectoryServices.ActiveDirectory.Domain domain)
        {
            // Stores the reference as given, including null; only the conversion operators check
            // for null, so a wrapper built here from null throws NullReferenceException from the
            // first member that dereferences _Domain.
            _Domain = domain;
        }

        // Create from Wrapped object.
        public Domain(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectoryPartition activedirectorypartition)
            : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.Domain>(activedirectorypartition))
        {
        }

        #endregion // Constructors

        #region User Conversion Operators

        // Wrap implicit conversion.
        public static implicit operator Domain(System.DirectoryServices.ActiveDirectory.Domain domain)
        {
            // Null in gives null out rather than a wrapper around null; Parent below and
            // Forest.RootDomain return their results through this operator, so a missing inner
            // domain surfaces as a null wrapper.
            if (domain != null)
            {
                return new Domain(domain);
            }
            return null;
        }

        // Unwrap implicit conversion.
        public static implicit operator System.DirectoryServices.ActiveDirectory.Domain(Domain domain)
        {
            // Used wherever a wrapper must be handed to the System API, as the trust methods below
            // do with targetDomain; a null wrapper becomes a null System reference instead of
            // throwing.
            if (domain != null)
            {
                return domain._Domain;
            }
            return null;
        }

        // Wrap from ClrObject types.
        public static implicit operator Domain(VallaRel.ClrObject rObject)
        {
            // The unwrapped object goes through an explicit reference cast: a non-null object of
            // another type throws InvalidCastException, while a null result passes the cast and
            // yields a wrapper that holds null, unlike the other wrap operator.
            if ((rObject != null))
            {
                return new Domain((System.DirectoryServices.ActiveDirectory.Domain)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        // Unwrap to ClrObject types.
        public static implicit operator ClrObject(Domain domain)
        {
            if (domain != null)
            {
                // Passes the inner Domain, not this wrapper, to ClrUtils.AsClrObject, the same
                // call AsClrObject() below makes.
                return ClrUtils.AsClrObject(domain._Domain);
            }
            return null;
        }

        #endregion // User Conversion Operators

        #region Properties

        // Access wrapped type property Forest.
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.DirectoryServices.ActiveDirectory.Forest Forest
        {
            get
            {
                // Converted by Forest's wrap operator, which returns null for a null inner Forest
                // and a new wrapper otherwise, so two reads of this property give two distinct
                // wrapper objects.
                return (VallaRel.DirectoryServices.ActiveDirectory.Forest)_Domain.Forest;
            }
        }

        // Access wrapped type property DomainControllers.
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.DirectoryServices.ActiveDirectory.DomainControllerCollection DomainControllers
        {
            get
            {
                // Converted by DomainControllerCollection's wrap operator: null when the inner
                // property is null, otherwise a new wrapper around the same inner collection.
                return (VallaRel.DirectoryServices.ActiveDirectory.DomainControllerCollection)_Domain.DomainControllers;
            }
        }

        // Access wrapped type property Children.
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.DirectoryServices.ActiveDirectory.DomainCollection Children
        {
            get
            {
                // System and VallaRel DomainCollection are unrelated types, so this cast relies on
                // a user-defined conversion; how it treats null is decided by that conversion.
                return (VallaRel.DirectoryServices.ActiveDirectory.DomainCollection)_Domain.Children;
            }
        }

        // Access wrapped type property DomainMode.
        [System.Runtime.InteropServices.DispId(3)]
        public System.DirectoryServices.ActiveDirectory.DomainMode DomainMode
        {
            get
            {
                // The enum is returned as the System type without a wrapper, as are Name below and
                // the DomainMode argument of RaiseDomainFunctionality.
                return _Domain.DomainMode;
            }
        }

        // Access wrapped type property Parent.
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.DirectoryServices.ActiveDirectory.Domain Parent
        {
            get
            {
                // Goes through this class's own wrap operator, so whenever the inner Parent is
                // null the result is null rather than a wrapper around null.
                return (VallaRel.DirectoryServices.ActiveDirectory.Domain)_Domain.Parent;
            }
        }

        // Access wrapped type property PdcRoleOwner.
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.DirectoryServices.ActiveDirectory.DomainController PdcRoleOwner
        {
            get
            {
                // PdcRoleOwner, RidRoleOwner and InfrastructureRoleOwner each read the inner
                // property on every access and convert it with a user-defined conversion to
                // DomainController; nothing is cached in this wrapper.
                return (VallaRel.DirectoryServices.ActiveDirectory.DomainController)_Domain.PdcRoleOwner;
            }
        }

        // Access wrapped type property RidRoleOwner.
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.DirectoryServices.ActiveDirectory.DomainController RidRoleOwner
        {
            get
            {
                return (VallaRel.DirectoryServices.ActiveDirectory.DomainController)_Domain.RidRoleOwner;
            }
        }

        // Access wrapped type property InfrastructureRoleOwner.
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.DirectoryServices.ActiveDirectory.DomainController InfrastructureRoleOwner
        {
            get
            {
                return (VallaRel.DirectoryServices.ActiveDirectory.DomainController)_Domain.InfrastructureRoleOwner;
            }
        }

        // Access wrapped type property Name.
        [System.Runtime.InteropServices.DispId(8)]
        public string Name
        {
            get
            {
                return _Domain.Name;
            }
        }

        #endregion // Properties

        #region Methods

        // Access wrapped method RaiseDomainFunctionality.
        [System.Runtime.InteropServices.DispId(9)]
        public void RaiseDomainFunctionality(System.DirectoryServices.ActiveDirectory.DomainMode domainMode)
        {
            // The requested mode goes straight through; nothing is checked here, so any validation
            // or failure comes from the inner Domain.
            _Domain.RaiseDomainFunctionality(domainMode);
        }

        // Access wrapped method FindDomainController.
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.DirectoryServices.ActiveDirectory.DomainController FindDomainController()
        {
            // The four FindDomainController overloads map one to one onto the inner overloads with
            // the same parameters; siteName and LocatorOptions flags are passed unchanged and only
            // the result is converted.
            return (VallaRel.DirectoryServices.ActiveDirectory.DomainController)_Domain.FindDomainController();
        }

        // Access wrapped method FindDomainController.
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.DirectoryServices.ActiveDirectory.DomainController FindDomainController(string siteName)
        {
            return (VallaRel.DirectoryServices.ActiveDirectory.DomainController)_Domain.FindDomainController(siteName);
        }

        // Access wrapped method FindDomainController.
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.DirectoryServices.ActiveDirectory.DomainController FindDomainController(System.DirectoryServices.ActiveDirectory.LocatorOptions flag)
        {
            return (VallaRel.DirectoryServices.ActiveDirectory.DomainController)_Domain.FindDomainController(flag);
        }

        // Access wrapped method FindDomainController.
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.DirectoryServices.ActiveDirectory.DomainController FindDomainController(string siteName, System.DirectoryServices.ActiveDirectory.LocatorOptions flag)
        {
            return (VallaRel.DirectoryServices.ActiveDirectory.DomainController)_Domain.FindDomainController(siteName, flag);
        }

        // Access wrapped method FindAllDomainControllers.
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.DirectoryServices.ActiveDirectory.DomainControllerCollection FindAllDomainControllers()
        {
            // FindAllDomainControllers and FindAllDiscoverableDomainControllers return their inner
            // collections through DomainControllerCollection's wrap operator, giving null when the
            // inner call returns null.
            return (VallaRel.DirectoryServices.ActiveDirectory.DomainControllerCollection)_Domain.FindAllDomainControllers();
        }

        // Access wrapped method FindAllDomainControllers.
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.DirectoryServices.ActiveDirectory.DomainControllerCollection FindAllDomainControllers(string siteName)
        {
            return (VallaRel.DirectoryServices.ActiveDirectory.DomainControllerCollection)_Domain.FindAllDomainControllers(siteName);
        }

        // Access wrapped method FindAllDiscoverableDomainControllers.
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.DirectoryServices.ActiveDirectory.DomainControllerCollection FindAllDiscoverableDomainControllers()
        {
            return (VallaRel.DirectoryServices.ActiveDirectory.DomainControllerCollection)_Domain.FindAllDiscoverableDomainControllers();
        }

        // Access wrapped method FindAllDiscoverableDomainControllers.
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.DirectoryServices.ActiveDirectory.DomainControllerCollection FindAllDiscoverableDomainControllers(string siteName)
        {
            return (VallaRel.DirectoryServices.ActiveDirectory.DomainControllerCollection)_Domain.FindAllDiscoverableDomainControllers(siteName);
        }

        // Access wrapped method GetDirectoryEntry.
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.DirectoryServices.DirectoryEntry GetDirectoryEntry()
        {
            // The inner DirectoryEntry is converted to VallaRel.DirectoryServices.DirectoryEntry
            // by a user-defined conversion.
            return (VallaRel.DirectoryServices.DirectoryEntry)_Domain.GetDirectoryEntry();
        }

        // Access wrapped method GetAllTrustRelationships.
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.DirectoryServices.ActiveDirectory.TrustRelationshipInformationCollection GetAllTrustRelationships()
        {
            return (VallaRel.DirectoryServices.ActiveDirectory.TrustRelationshipInformationCollection)_Domain.GetAllTrustRelationships();
        }

        // Access wrapped method GetTrustRelationship.
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.DirectoryServices.ActiveDirectory.TrustRelationshipInformation GetTrustRelationship(string targetDomainName)
        {
            // Trust members come in two forms: those keyed by targetDomainName pass the string
            // unchanged, and those taking a Domain wrapper first turn it back into the System
            // Domain through the unwrap operator.
            return (VallaRel.DirectoryServices.ActiveDirectory.TrustRelationshipInformation)_Domain.GetTrustRelationship(targetDomainName);
        }

        // Access wrapped method GetSelectiveAuthenticationStatus.
        [System.Runtime.InteropServices.DispId(21)]
        public bool GetSelectiveAuthenticationStatus(string targetDomainName)
        {
            // The bool comes straight from the inner call with no conversion.
            return _Domain.GetSelectiveAuthenticationStatus(targetDomainName);
        }

        // Access wrapped method SetSelectiveAuthenticationStatus.
        [System.Runtime.InteropServices.DispId(22)]
        public void SetSelectiveAuthenticationStatus(string targetDomainName, bool enable)
        {
            // The selective authentication and SID filtering setters forward the name and flag as
            // given and return nothing, so failure reaches the caller only as an exception from
            // the inner Domain.
            _Domain.SetSelectiveAuthenticationStatus(targetDomainName, enable);
        }

        // Access wrapped method GetSidFilteringStatus.
        [System.Runtime.InteropServices.DispId(23)]
        public bool GetSidFilteringStatus(string targetDomainName)
        {
            return _Domain.GetSidFilteringStatus(targetDomainName);
        }

        // Access wrapped method SetSidFilteringStatus.
        [System.Runtime.InteropServices.DispId(24)]
        public void SetSidFilteringStatus(string targetDomainName, bool enable)
        {
            _Domain.SetSidFilteringStatus(targetDomainName, enable);
        }

        // Access wrapped method DeleteLocalSideOfTrustRelationship.
        [System.Runtime.InteropServices.DispId(25)]
        public void DeleteLocalSideOfTrustRelationship(string targetDomainName)
        {
            _Domain.DeleteLocalSideOfTrustRelationship(targetDomainName);
        }

        // Access wrapped method DeleteTrustRelationship.
        [System.Runtime.InteropServices.DispId(26)]
        public void DeleteTrustRelationship(VallaRel.DirectoryServices.ActiveDirectory.Domain targetDomain)
        {
            // targetDomain is unwrapped by this class's operator, so a null argument reaches the
            // inner call as null instead of failing in this wrapper.
            _Domain.DeleteTrustRelationship((System.DirectoryServices.ActiveDirectory.Domain)targetDomain);
        }

        // Access wrapped method VerifyOutboundTrustRelationship.
        [System.Runtime.InteropServices.DispId(27)]
        public void VerifyOutboundTrustRelationship(string targetDomainName)
        {
            _Domain.VerifyOutboundTrustRelationship(targetDomainName);
        }

        // Access wrapped method VerifyTrustRelationship.
        [System.Runtime.InteropServices.DispId(28)]
        public void VerifyTrustRelationship(VallaRel.DirectoryServices.ActiveDirectory.Domain targetDomain, System.DirectoryServices.ActiveDirectory.TrustDirection direction)
        {
            _Domain.VerifyTrustRelationship((System.DirectoryServices.ActiveDirectory.Domain)targetDomain, direction);
        }

        // Access wrapped method CreateLocalSideOfTrustRelationship.
        [System.Runtime.InteropServices.DispId(29)]
        public void CreateLocalSideOfTrustRelationship(string targetDomainName, System.DirectoryServices.ActiveDirectory.TrustDirection direction, string trustPassword)
        {
            // trustPassword is forwarded as a plain string; this wrapper neither stores nor alters
            // it.
            _Domain.CreateLocalSideOfTrustRelationship(targetDomainName, direction, trustPassword);
        }

        // Access wrapped method CreateTrustRelationship.
        [System.Runtime.InteropServices.DispId(30)]
        public void CreateTrustRelationship(VallaRel.DirectoryServices.ActiveDirectory.Domain targetDomain, System.DirectoryServices.ActiveDirectory.TrustDirection direction)
        {
            _Domain.CreateTrustRelationship((System.DirectoryServices.ActiveDirectory.Domain)targetDomain, direction);
        }

        // Access wrapped method UpdateLocalSideOfTrustRelationship.
        [System.Runtime.InteropServices.DispId(31)]
        public void UpdateLocalSideOfTrustRelationship(string targetDomainName, string newTrustPassword)
        {
            // Password-only overload; the one below also sets a new TrustDirection, matching the
            // two inner overloads.
            _Domain.UpdateLocalSideOfTrustRelationship(targetDomainName, newTrustPassword);
        }

        // Access wrapped method UpdateLocalSideOfTrustRelationship.
        [System.Runtime.InteropServices.DispId(32)]
        public void UpdateLocalSideOfTrustRelationship(string targetDomainName, System.DirectoryServices.ActiveDirectory.TrustDirection newTrustDirection, string newTrustPassword)
        {
            _Domain.UpdateLocalSideOfTrustRelationship(targetDomainName, newTrustDirection, newTrustPassword);
        }

        // Access wrapped method UpdateTrustRelationship.
        [System.Runtime.InteropServices.DispId(33)]
        public void UpdateTrustRelationship(VallaRel.DirectoryServices.ActiveDirectory.Domain targetDomain, System.DirectoryServices.ActiveDirectory.TrustDirection newTrustDirection)
        {
            // Same unwrap path as the other Domain-taking trust members; newTrustDirection is
            // passed unchanged.
            _Domain.UpdateTrustRelationship((System.DirectoryServices.ActiveDirectory.Domain)targetDomain, newTrustDirection);
        }

        // Access wrapped method RepairTrustRelationship.
        [System.Runtime.InteropServices.DispId(34)]
        public void RepairTrustRelationship(VallaRel.DirectoryServices.ActiveDirectory.Domain targetDomain)
        {
            _Domain.RepairTrustRelationship((System.DirectoryServices.ActiveDirectory.Domain)targetDomain);
        }

        // Access wrapped method Dispose.
        [System.Runtime.InteropServices.DispId(35)]
        public void Dispose()
        {
            // Disposes the inner Domain; _Domain keeps its reference afterwards, so members called
            // later forward to a disposed object.
            _Domain.Dispose();
        }

        // Access wrapped method ToString.
        [System.Runtime.InteropServices.DispId(36)]
        public override string ToString()
        {
            return _Domain.ToString();
        }

        // Access wrapped method Equals.
        [System.Runtime.InteropServices.DispId(37)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject and the inner Domain's Equals
            // decides the result; GetHashCode below delegates to the same inner object, keeping
            // hashing in step with this comparison.
            return _Domain.Equals(ClrUtils.UnwrapObject(obj));
        }

        // Access wrapped method Equals.
        [System.Runtime.InteropServices.DispId(38)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            // Picked over the object overload when the argument's static type is ClrObject; it
            // follows the same unwrap-then-compare path.
            return _Domain.Equals(ClrUtils.UnwrapObject(obj));
        }

        // Access wrapped method GetHashCode.
        [System.Runtime.InteropServices.DispId(39)]
        public override int GetHashCode()
        {
            return _Domain.GetHashCode();
        }

        // Access wrapped method AsActiveDirectoryPartition.
        [System.Runtime.InteropServices.DispId(40)]
        public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectoryPartition AsActiveDirectoryPartition()
        {
            // Hands the same inner Domain to ClrUtils.Wrap under its base partition type; the
            // constructor taking an ActiveDirectoryPartition wrapper goes the other way.
            return ClrUtils.Wrap<VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectoryPartition>(_Domain);
        }

        // Access wrapped method AsIDisposable.
        [System.Runtime.InteropServices.DispId(41)]
        public System.IDisposable AsIDisposable()
        {
            // Hands the inner Domain to ClrUtils.Wrap typed as System.IDisposable.
            return ClrUtils.Wrap<System.IDisposable>(_Domain);
        }

        // Access wrapped method GetType.
        [System.Runtime.InteropServices.DispId(42)]
        public new VallaRel.Type GetType()
        {
            // Reports the runtime type of the inner System Domain, converted to VallaRel.Type; the
            // new modifier hides object.GetType only for callers whose static type is this
            // wrapper.
            return (System.Type)_Domain.GetType();
        }

        // Access wrapped method GetWrappedType.
        [System.Runtime.InteropServices.DispId(43)]
        public System.Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this wrapper, so this reports the wrapper's own
            // runtime type rather than the inner one that GetType above returns.
            return (System.Type)base.GetType();
        }

        // Access wrapped method Unwrap.
        [System.Runtime.InteropServices.DispId(44)]
        public object Unwrap()
        {
            // Returns the inner reference itself, typed as object, for code that needs the System
            // Domain directly.
            return _Domain;
        }

        // Access wrapped method AsPointer.
        [System.Runtime.InteropServices.DispId(45)]
        public VallaRel.IntPtr AsPointer()
        {
            // ClrUtils.AsPointer receives the inner Domain, not this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_Domain);
        }

        // Access wrapped method AsClrObject.
        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_Domain);
        }

        #endregion // Methods
    }
}
