/*
 * Wraps a framework issued-token client credential and exposes its settings as read-write
 * properties. Each get and set forwards to the held object, so a change made here is seen by the
 * framework credential at once. Endpoint addresses, bindings and time spans are converted between
 * VallaRel and framework types on every access, while the enum, bool and int settings pass through
 * unchanged. The two behavior collections are read-only and are returned wrapped.
 */
using MSXML = VallaRel.Xml;
using VallaRel.ServiceModel.Channels;
using VallaRel.Collections.Generic;

using System.Runtime.InteropServices;
using VallaRel.Common;
using System;

#pragma warning disable 108

namespace VallaRel.ServiceModel.Security
{
    public class IssuedTokenClientCredential : IClrObject
    {
        private System.ServiceModel.Security.IssuedTokenClientCredential _IssuedTokenClientCredential;

        public IssuedTokenClientCredential(System.ServiceModel.Security.IssuedTokenClientCredential issuedTokenClientCredential)
        {
            _IssuedTokenClientCredential = issuedTokenClientCredential;
        }

        public static implicit operator IssuedTokenClientCredential(System.ServiceModel.Security.IssuedTokenClientCredential issuedTokenClientCredential)
        {
            // Null maps to null, and any other framework credential gets a new wrapper each time,
            // so two conversions of one credential give two distinct wrappers.
            return issuedTokenClientCredential != null ? new IssuedTokenClientCredential(issuedTokenClientCredential) : (IssuedTokenClientCredential)null;
        }

        public static implicit operator System.ServiceModel.Security.IssuedTokenClientCredential(IssuedTokenClientCredential issuedTokenClientCredential)
        {
            return issuedTokenClientCredential != (IssuedTokenClientCredential)null ? issuedTokenClientCredential._IssuedTokenClientCredential : (System.ServiceModel.Security.IssuedTokenClientCredential)null;
        }

        public static implicit operator IssuedTokenClientCredential(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new IssuedTokenClientCredential((System.ServiceModel.Security.IssuedTokenClientCredential)ClrUtils.UnwrapObject(rObject)) : (IssuedTokenClientCredential)null;
        }

        public static implicit operator ClrObject(IssuedTokenClientCredential issuedTokenClientCredential)
        {
            return issuedTokenClientCredential != (IssuedTokenClientCredential)null ? ClrUtils.AsClrObject(issuedTokenClientCredential._IssuedTokenClientCredential) : (ClrObject)null;
        }

        [DispId(0)]
        public EndpointAddress LocalIssuerAddress
        {
            get {
                // Each read converts the framework address with an explicit cast, and each write
                // converts the value back before assigning it.
                return (EndpointAddress)_IssuedTokenClientCredential.LocalIssuerAddress;
            }
            set {
                _IssuedTokenClientCredential.LocalIssuerAddress = (System.ServiceModel.EndpointAddress)value;
            }
        }

        [DispId(1)]
        public Binding LocalIssuerBinding
        {
            get {
                // Same conversion pattern as LocalIssuerAddress, here for the binding used to
                // reach the local issuer.
                return (Binding)_IssuedTokenClientCredential.LocalIssuerBinding;
            }
            set {
                _IssuedTokenClientCredential.LocalIssuerBinding = (System.ServiceModel.Channels.Binding)value;
            }
        }

        [DispId(2)]
        public System.ServiceModel.Security.SecurityKeyEntropyMode DefaultKeyEntropyMode
        {
            get {
                // The framework enum is exposed as it is, so no conversion happens in either
                // direction.
                return _IssuedTokenClientCredential.DefaultKeyEntropyMode;
            }
            set {
                _IssuedTokenClientCredential.DefaultKeyEntropyMode = value;
            }
        }

        [DispId(3)]
        public bool CacheIssuedTokens
        {
            get {
                return _IssuedTokenClientCredential.CacheIssuedTokens;
            }
            set {
                _IssuedTokenClientCredential.CacheIssuedTokens = value;
            }
        }

        [DispId(4)]
        public int IssuedTokenRenewalThresholdPercentage
        {
            get {
                // Passed straight to the framework property, so any range check on the percentage
                // is made by the framework setter, not here.
                return _IssuedTokenClientCredential.IssuedTokenRenewalThresholdPercentage;
            }
            set {
                _IssuedTokenClientCredential.IssuedTokenRenewalThresholdPercentage = value;
            }
        }

        [DispId(5)]
        public GenericDictionary IssuerChannelBehaviors
        {
            get
            {
                // Only a getter exists, so the dictionary itself cannot be replaced through this
                // wrapper; the framework collection is handed to ClrUtils.Wrap on each read.
                return ClrUtils.Wrap<GenericDictionary>(_IssuedTokenClientCredential.IssuerChannelBehaviors);
            }
        }

        [DispId(6)]
        public GenericKeyedByTypeCollection LocalIssuerChannelBehaviors
        {
            get
            {
                // Read-only like IssuerChannelBehaviors, with the keyed-by-type collection wrapped
                // on each read.
                return ClrUtils.Wrap<GenericKeyedByTypeCollection>(_IssuedTokenClientCredential.LocalIssuerChannelBehaviors);
            }
        }

        [DispId(7)]
        public TimeSpan MaxIssuedTokenCachingTime
        {
            get {
                // Both accessors cast explicitly to and from System.TimeSpan around the framework
                // property.
                return (TimeSpan)_IssuedTokenClientCredential.MaxIssuedTokenCachingTime;
            }
            set {
                _IssuedTokenClientCredential.MaxIssuedTokenCachingTime = (System.TimeSpan)value;
            }
        }

        [DispId(8)]
        public override string ToString()
        {
            return _IssuedTokenClientCredential.ToString();
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument through ClrUtils.UnwrapObject before the framework Equals runs,
            // so the result is the framework's comparison against that unwrapped value.
            return _IssuedTokenClientCredential.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _IssuedTokenClientCredential.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            // Forwarded, which keeps the hash consistent with the forwarded Equals.
            return _IssuedTokenClientCredential.GetHashCode();
        }

        [DispId(12)]
        public Type GetType()
        {
            return _IssuedTokenClientCredential.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            // Gives this wrapper's own type, while GetType gives the type of the framework
            // credential.
            return base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _IssuedTokenClientCredential;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IssuedTokenClientCredential);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IssuedTokenClientCredential);
        }
    }
}
