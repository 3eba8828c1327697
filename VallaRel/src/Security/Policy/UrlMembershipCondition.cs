/*
 * Wraps the framework's UrlMembershipCondition behind an IClrObject class that keeps one framework
 * instance and forwards every member to it. Like the other wrappers, it has null-preserving
 * implicit operators to and from the framework type and ClrObject. The condition is mutable: the
 * Url setter and both FromXml overloads change the shared framework object in place, and Check
 * then tests evidence against the current URL. DispId numbers follow declaration order rather than
 * overload pairs, so the FromXml overload with a PolicyLevel is number 1 and the plain FromXml is
 * number 5.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using VallaRel.Common;
using VallaRel.Security.Permissions;

namespace VallaRel.Security.Policy
{
    public class UrlMembershipCondition : IClrObject
    {
        public UrlMembershipCondition(System.Security.Policy.UrlMembershipCondition urlMembershipCondition)
        {
            _UrlMembershipCondition = urlMembershipCondition;
        }
        
        public static implicit operator UrlMembershipCondition(System.Security.Policy.UrlMembershipCondition urlMembershipCondition)
        {
            if(urlMembershipCondition != null)
                return new UrlMembershipCondition(urlMembershipCondition);
        
            return null;
        }
        public static implicit operator System.Security.Policy.UrlMembershipCondition(UrlMembershipCondition urlMembershipCondition)
        {
            if (urlMembershipCondition != null)
                return urlMembershipCondition._UrlMembershipCondition;
        
            return null;
        }
        /// <summary>
        /// The negated == defers to any == overload on ClrObject. The cast throws
        /// InvalidCastException if the unwrapped object is non-null and not a framework
        /// UrlMembershipCondition.
        /// </summary>
        public static implicit operator UrlMembershipCondition(ClrObject rObject)
        {
            if (!(rObject == null))
                return new UrlMembershipCondition((System.Security.Policy.UrlMembershipCondition)ClrUtils.UnwrapObject(rObject));
        
            return null;
        }
        public static implicit operator ClrObject(UrlMembershipCondition urlMembershipCondition)
        {
            if (urlMembershipCondition != null)
                return ClrUtils.AsClrObject(urlMembershipCondition._UrlMembershipCondition);
        
            return null;
        }

        System.Security.Policy.UrlMembershipCondition _UrlMembershipCondition;

        /// <summary>
        /// The string goes to the framework constructor unchanged, and the framework rejects null
        /// with ArgumentNullException.
        /// </summary>
        public UrlMembershipCondition(string url)
        {
            _UrlMembershipCondition = new System.Security.Policy.UrlMembershipCondition(url);
        }

        /// <summary>
        /// Reads and writes go straight to the framework condition, so a new URL is visible to
        /// every holder of that framework object and affects the next Check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Url
        {
            get
            {
                return _UrlMembershipCondition.Url;
            }
            set
            {
                _UrlMembershipCondition.Url = value;
            }
        }

        /// <summary>
        /// Replaces the wrapped condition's state from the XML element in place, with the level
        /// passed through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public void FromXml(SecurityElement e, PolicyLevel level)
        {
            _UrlMembershipCondition.FromXml(e, level);
        }

        /// <summary>
        /// The framework looks for Url evidence in the given Evidence and matches it against the
        /// current Url value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool Check(Evidence evidence)
        {
            return _UrlMembershipCondition.Check(evidence);
        }

        /// <summary>
        /// The result wraps an independent framework copy, so changing its Url later leaves this
        /// condition as it was.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public IMembershipCondition Copy()
        {
            return ClrUtils.Wrap<IMembershipCondition>(_UrlMembershipCondition.Copy());
        }

        [System.Runtime.InteropServices.DispId(4)]
        public SecurityElement ToXml()
        {
            return _UrlMembershipCondition.ToXml();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void FromXml(SecurityElement e)
        {
            _UrlMembershipCondition.FromXml(e);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public SecurityElement ToXml(PolicyLevel level)
        {
            return _UrlMembershipCondition.ToXml(level);
        }

        /// <summary>
        /// Equality is the framework condition's comparison against whatever ClrUtils.UnwrapObject
        /// returns for the argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object o)
        {
            return _UrlMembershipCondition.Equals(ClrUtils.UnwrapObject(o));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject o)
        {
            return _UrlMembershipCondition.Equals(ClrUtils.UnwrapObject(o));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            return _UrlMembershipCondition.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _UrlMembershipCondition.ToString();
        }

        /// <summary>
        /// This method and the next two pass the same stored framework object to ClrUtils.Wrap,
        /// each with a different interface type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public IMembershipCondition AsIMembershipCondition()
        {
            return ClrUtils.Wrap<IMembershipCondition>(this._UrlMembershipCondition);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ISecurityEncodable AsISecurityEncodable()
        {
            return ClrUtils.Wrap<ISecurityEncodable>(this._UrlMembershipCondition);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ISecurityPolicyEncodable AsISecurityPolicyEncodable()
        {
            return ClrUtils.Wrap<ISecurityPolicyEncodable>(this._UrlMembershipCondition);
        }

        /// <summary>
        /// Hides object.GetType to report the framework type. GetWrappedType returns the wrapper
        /// type through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetType()
        {
            return _UrlMembershipCondition.GetType();
        }

    	[System.Runtime.InteropServices.DispId(15)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
        
        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            return this._UrlMembershipCondition;
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_UrlMembershipCondition);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UrlMembershipCondition);
        }

    }
}
