/*
 * Wraps one framework SqlWorkflowInstanceStoreElement and forwards its members to it. Store
 * settings (connection string, connection string name, host lock renewal period, runnable-instance
 * detection period and retry count) are read and written directly on the wrapped element.
 * Inherited members are reached by casting the field to BehaviorExtensionElement,
 * ServiceModelExtensionElement or ConfigurationElement. Wrappers come from constructors, from
 * implicit conversions that map null to null, or from a VallaRel BehaviorExtensionElement passed
 * through ClrUtils, and each public member carries a DispId for late-bound COM callers.
 */
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Activities;
using VallaRel.ServiceModel.Configuration;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Activities.Configuration
{
    public class SqlWorkflowInstanceStoreElement : IClrObject
    {

        /// <summary>
        /// The single framework element behind this wrapper. It is assigned only in the
        /// constructors and read by every forwarding member.
        /// </summary>
        private System.ServiceModel.Activities.Configuration.SqlWorkflowInstanceStoreElement _SqlWorkflowInstanceStoreElement;

        /// <summary>
        /// There is no null check: a null element is stored, and the first member access then
        /// throws NullReferenceException.
        /// </summary>
        public SqlWorkflowInstanceStoreElement(System.ServiceModel.Activities.Configuration.SqlWorkflowInstanceStoreElement sqlWorkflowInstanceStoreElement)
        {
            _SqlWorkflowInstanceStoreElement = sqlWorkflowInstanceStoreElement;

        }
        public SqlWorkflowInstanceStoreElement()
        {
            // Creates a new framework element, so its settings hold the framework defaults until
            // they are set through the properties below.
            _SqlWorkflowInstanceStoreElement = new System.ServiceModel.Activities.Configuration.SqlWorkflowInstanceStoreElement();

        }
        /// <summary>
        /// Turns a wrapper held as the VallaRel BehaviorExtensionElement base into this type.
        /// ClrUtils.UnWrap returns the framework element typed as the derived class, and the main
        /// constructor stores it.
        /// </summary>
        public SqlWorkflowInstanceStoreElement(VallaRel.ServiceModel.Configuration.BehaviorExtensionElement behaviorextensionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Activities.Configuration.SqlWorkflowInstanceStoreElement>(behaviorextensionelement)) { }

        public static implicit operator SqlWorkflowInstanceStoreElement(System.ServiceModel.Activities.Configuration.SqlWorkflowInstanceStoreElement sqlWorkflowInstanceStoreElement)
        {
            return sqlWorkflowInstanceStoreElement == null ? null : new SqlWorkflowInstanceStoreElement(sqlWorkflowInstanceStoreElement);
        }

        public static implicit operator System.ServiceModel.Activities.Configuration.SqlWorkflowInstanceStoreElement(SqlWorkflowInstanceStoreElement sqlWorkflowInstanceStoreElement)
        {
            return sqlWorkflowInstanceStoreElement == null ? null : sqlWorkflowInstanceStoreElement._SqlWorkflowInstanceStoreElement;
        }

        public static implicit operator SqlWorkflowInstanceStoreElement(ClrObject rObject)
        {
            // The object from ClrUtils.UnwrapObject is cast to the framework element type, so a
            // ClrObject holding anything else throws InvalidCastException.
            return rObject == null ? null : new SqlWorkflowInstanceStoreElement((System.ServiceModel.Activities.Configuration.SqlWorkflowInstanceStoreElement)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(SqlWorkflowInstanceStoreElement sqlWorkflowInstanceStoreElement)
        {
            return sqlWorkflowInstanceStoreElement == null ? null : ClrUtils.AsClrObject(sqlWorkflowInstanceStoreElement._SqlWorkflowInstanceStoreElement);
        }

        [DispId(0)]
        public Type BehaviorType
        {
            // BehaviorType is read through the BehaviorExtensionElement base. It is get-only here,
            // so the wrapper offers no way to change it.
            get { return (Type)((System.ServiceModel.Configuration.BehaviorExtensionElement) _SqlWorkflowInstanceStoreElement).BehaviorType; }
        }

        [DispId(1)]
        public string ConnectionString
        {
            get { return _SqlWorkflowInstanceStoreElement.ConnectionString; }
            // The setters write straight into the framework element; any validation of the value
            // happens there, not in this wrapper. The other settings below follow the same
            // pattern.
            set { _SqlWorkflowInstanceStoreElement.ConnectionString = value; }
        }

        [DispId(2)]
        public string ConnectionStringName
        {
            get { return _SqlWorkflowInstanceStoreElement.ConnectionStringName; }
            set { _SqlWorkflowInstanceStoreElement.ConnectionStringName = value; }
        }

        [DispId(3)]
        public TimeSpan HostLockRenewalPeriod
        {
            get { return (TimeSpan)_SqlWorkflowInstanceStoreElement.HostLockRenewalPeriod; }
            set { _SqlWorkflowInstanceStoreElement.HostLockRenewalPeriod = (System.TimeSpan)value; }
        }

        [DispId(4)]
        public TimeSpan RunnableInstancesDetectionPeriod
        {
            get { return (TimeSpan)_SqlWorkflowInstanceStoreElement.RunnableInstancesDetectionPeriod; }
            set { _SqlWorkflowInstanceStoreElement.RunnableInstancesDetectionPeriod = (System.TimeSpan)value; }
        }

        [DispId(5)]
        public int MaxConnectionRetries
        {
            get { return _SqlWorkflowInstanceStoreElement.MaxConnectionRetries; }
            set { _SqlWorkflowInstanceStoreElement.MaxConnectionRetries = value; }
        }

        [DispId(6)]
        public string ConfigurationElementName
        {
            // ConfigurationElementName comes from ServiceModelExtensionElement, which sits between
            // BehaviorExtensionElement and ConfigurationElement in the framework hierarchy.
            get { return ((System.ServiceModel.Configuration.ServiceModelExtensionElement) _SqlWorkflowInstanceStoreElement).ConfigurationElementName; }
        }

        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            // The four lock collections and LockItem come from ConfigurationElement. Each getter's
            // framework result reaches the VallaRel return type through an implicit conversion on
            // that type.
            get { return ((System.Configuration.ConfigurationElement) _SqlWorkflowInstanceStoreElement).LockAttributes; }
        }

        [DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return ((System.Configuration.ConfigurationElement) _SqlWorkflowInstanceStoreElement).LockAllAttributesExcept; }
        }

        [DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return ((System.Configuration.ConfigurationElement) _SqlWorkflowInstanceStoreElement).LockElements; }
        }

        [DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return ((System.Configuration.ConfigurationElement) _SqlWorkflowInstanceStoreElement).LockAllElementsExcept; }
        }

        [DispId(11)]
        public bool LockItem
        {
            get
            {
                return ((System.Configuration.ConfigurationElement) _SqlWorkflowInstanceStoreElement).LockItem;
            }
            // Writes LockItem on the wrapped element itself; the wrapper keeps no copy of it.
            set
            {
               ((System.Configuration.ConfigurationElement) _SqlWorkflowInstanceStoreElement).LockItem = value;
            }
        }

        [DispId(12)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return ((System.Configuration.ConfigurationElement) _SqlWorkflowInstanceStoreElement).ElementInformation; }
        }

        [DispId(13)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return ((System.Configuration.ConfigurationElement) _SqlWorkflowInstanceStoreElement).CurrentConfiguration; }
        }

        /// <summary>
        /// Converts the VallaRel source to the framework ServiceModelExtensionElement through a
        /// conversion defined on the VallaRel type. The framework then copies its values into the
        /// wrapped element.
        /// </summary>
        [DispId(14)]
        public void CopyFrom(
            VallaRel.ServiceModel.Configuration.ServiceModelExtensionElement from)
        {
            ((System.ServiceModel.Configuration.ServiceModelExtensionElement) _SqlWorkflowInstanceStoreElement).CopyFrom(
                (System.ServiceModel.Configuration.ServiceModelExtensionElement)from);
        }

        [DispId(15)]
        public bool IsReadOnly()
        {
            return ((System.Configuration.ConfigurationElement) _SqlWorkflowInstanceStoreElement).IsReadOnly();
        }

        [DispId(16)]
        public override bool Equals(
            object compareTo)
        {
            // The argument goes through ClrUtils.UnwrapObject before the wrapped element's Equals
            // is called. GetHashCode below also uses that element, so equality and hashing stay
            // consistent.
            return ((object) _SqlWorkflowInstanceStoreElement).Equals(
                ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(17)]
        public bool Equals(
            ClrObject compareTo)
        {
            return ((object) _SqlWorkflowInstanceStoreElement).Equals(
                ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(18)]
        public override int GetHashCode()
        {
            return ((object) _SqlWorkflowInstanceStoreElement).GetHashCode();
        }

        [DispId(19)]
        public override string ToString()
        {
            return ((object) _SqlWorkflowInstanceStoreElement).ToString();
        }

        [DispId(20)]
        public VallaRel.ServiceModel.Configuration.BehaviorExtensionElement AsBehaviorExtensionElement()
        {
            // Returns a VallaRel BehaviorExtensionElement built by ClrUtils.Wrap over this same
            // framework element. The constructor taking that base type goes the other way.
            return ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.BehaviorExtensionElement>(_SqlWorkflowInstanceStoreElement);
        }

        /// <summary>
        /// Hides object.GetType to report the wrapped element's runtime type. GetWrappedType
        /// reports this wrapper's own class.
        /// </summary>
        [DispId(21)]
        public new Type GetType()
        { return (Type)_SqlWorkflowInstanceStoreElement.GetType();}

        [DispId(22)]
        public Type GetWrappedType()
        { return (Type)base.GetType();}

        [DispId(23)]
        public object Unwrap()
        { return _SqlWorkflowInstanceStoreElement;}
        [DispId(24)]
        public IntPtr AsPointer()
        { return ClrUtils.AsPointer(_SqlWorkflowInstanceStoreElement);}

        [DispId(25)]
        public VallaRel.ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_SqlWorkflowInstanceStoreElement);}

    }
}
