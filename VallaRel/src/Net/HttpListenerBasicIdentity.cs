/*
 * Wraps a System.Net.HttpListenerBasicIdentity for COM late binding, forwarding every property,
 * claim query and object override to one readonly field. Instances come from the constructors or
 * from the implicit operators. The operators turn a null source into a null result and otherwise
 * build a new wrapper, so one identity can sit behind many wrappers. Arguments such as ClrObject,
 * GenericIEnumerable and GenericPredicate pass through ClrUtils to recover framework objects, and
 * results such as claim sequences are packed by ClrUtils.Wrap before returning.
 */
using System.Runtime.InteropServices;

using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Security.Claims;
using VallaRel.Security.Principal;

namespace VallaRel.Net
{
    /// <summary>
    /// The fixed GUID gives the class a stable COM identity, and ClassInterfaceType.None suppresses
    /// the generated class interface. Late-bound callers therefore reach members only by the DispId
    /// values below, which must stay unique and unchanged.
    /// </summary>
    [GuidAttribute("124CB9C4-9CF3-482E-91BC-18C8478AB179")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class HttpListenerBasicIdentity : IClrObject
    {
        /// <summary>
        /// All state lives here, and members read and write through this reference. Changes such as
        /// added claims or a new Label are seen by every other holder of the same identity.
        /// </summary>
        private readonly System.Net.HttpListenerBasicIdentity _HttpListenerBasicIdentity = null;

        /// <summary>
        /// There is no null check: a null argument is stored, and each later member that
        /// dereferences the field throws NullReferenceException.
        /// </summary>
        public HttpListenerBasicIdentity(System.Net.HttpListenerBasicIdentity httpListenerBasicIdentity)
        {
            this._HttpListenerBasicIdentity = httpListenerBasicIdentity;
        }

        public HttpListenerBasicIdentity(string username, string password)
        {
            this._HttpListenerBasicIdentity = new System.Net.HttpListenerBasicIdentity(username, password);
        }

        /// <summary>
        /// Recovers the framework identity from a GenericIdentity wrapper with ClrUtils.UnWrap and
        /// chains to the wrapping constructor, the reverse of AsGenericIdentity. Both wrappers then
        /// share one identity.
        /// </summary>
        public HttpListenerBasicIdentity(GenericIdentity genericidentity) :
            this(ClrUtils.UnWrap<System.Net.HttpListenerBasicIdentity>(genericidentity))
        {
        }

        public static implicit operator HttpListenerBasicIdentity(System.Net.HttpListenerBasicIdentity httpListenerBasicIdentity)
        {
            if (httpListenerBasicIdentity != null)
            {
                return new HttpListenerBasicIdentity(httpListenerBasicIdentity);
            }

            return null;
        }

        public static implicit operator System.Net.HttpListenerBasicIdentity(HttpListenerBasicIdentity httpListenerBasicIdentity)
        {
            if (httpListenerBasicIdentity != null)
            {
                return httpListenerBasicIdentity._HttpListenerBasicIdentity;
            }

            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly. An object of another type throws
        /// InvalidCastException, and one that unwraps to null gives a wrapper over null rather than
        /// a null wrapper.
        /// </summary>
        public static implicit operator HttpListenerBasicIdentity(ClrObject rObject)
        {
            if (rObject != null)
            { return new HttpListenerBasicIdentity((System.Net.HttpListenerBasicIdentity)ClrUtils.UnwrapObject(rObject)); }

            return null;
        }

        public static implicit operator ClrObject(HttpListenerBasicIdentity httpListenerBasicIdentity)
        {
            if (httpListenerBasicIdentity != null)
            {
                return ClrUtils.AsClrObject(httpListenerBasicIdentity._HttpListenerBasicIdentity);
            }

            return null;
        }

        [DispId(0)]
        public string Password { get { return this._HttpListenerBasicIdentity.Password; } }
        [DispId(1)]
        public GenericIEnumerable Claims { get { return ClrUtils.Wrap<GenericIEnumerable>(this._HttpListenerBasicIdentity.Claims); } }
        [DispId(2)]
        public string Name { get { return this._HttpListenerBasicIdentity.Name; } }
        [DispId(3)]
        public string AuthenticationType { get { return this._HttpListenerBasicIdentity.AuthenticationType; } }
        [DispId(4)]
        public bool IsAuthenticated { get { return this._HttpListenerBasicIdentity.IsAuthenticated; } }
        [DispId(5)]
        public ClaimsIdentity Actor { get { return this._HttpListenerBasicIdentity.Actor; } set { this._HttpListenerBasicIdentity.Actor = value; } }
        /// <summary>
        /// This property and BootstrapContext_ read and write the same underlying property. The
        /// next one unwraps on set and wraps on get, so a value written through either is read back
        /// by both.
        /// </summary>
        [DispId(6)]
        public object BootstrapContext { get { return this._HttpListenerBasicIdentity.BootstrapContext; } set { this._HttpListenerBasicIdentity.BootstrapContext = value; } }
        [DispId(7)]
        public ClrObject BootstrapContext_ { get { return ClrUtils.AsClrObject(this._HttpListenerBasicIdentity.BootstrapContext); } set { this._HttpListenerBasicIdentity.BootstrapContext = ClrUtils.UnwrapObject(value); } }
        [DispId(8)]
        public string Label { get { return this._HttpListenerBasicIdentity.Label; } set { this._HttpListenerBasicIdentity.Label = value; } }
        [DispId(9)]
        public string NameClaimType { get { return this._HttpListenerBasicIdentity.NameClaimType; } }
        [DispId(10)]
        public string RoleClaimType { get { return this._HttpListenerBasicIdentity.RoleClaimType; } }

        [DispId(11)]
        public ClaimsIdentity Clone()
        {
            return this._HttpListenerBasicIdentity.Clone();
        }

        [DispId(12)]
        public void AddClaim(Claim claim)
        {
            this._HttpListenerBasicIdentity.AddClaim(claim);
        }

        [DispId(13)]
        public void AddClaims(GenericIEnumerable claims)
        {
            // The unwrapped sequence is cast to IEnumerable<Claim>, and a sequence of any other
            // kind throws InvalidCastException before any claim is added.
            this._HttpListenerBasicIdentity.AddClaims((System.Collections.Generic.IEnumerable<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(claims));
        }

        /// <summary>
        /// RemoveClaim throws InvalidOperationException for a claim the identity cannot remove,
        /// while this method returns false instead.
        /// </summary>
        [DispId(14)]
        public bool TryRemoveClaim(Claim claim)
        {
            return this._HttpListenerBasicIdentity.TryRemoveClaim(claim);
        }

        [DispId(15)]
        public void RemoveClaim(Claim claim)
        {
            this._HttpListenerBasicIdentity.RemoveClaim(claim);
        }

        [DispId(16)]
        public GenericIEnumerable FindAll(GenericPredicate match)
        {
            // The adapter re-unwraps match and casts it to Predicate<Claim> on every call, so that
            // work repeats for each claim tested. A match of the wrong type fails only once a
            // claim is tested, and never on an identity with no claims. HasClaim and FindFirst
            // below use the same adapter.
            return ClrUtils.Wrap<GenericIEnumerable>(
                this._HttpListenerBasicIdentity.FindAll(
                    new System.Predicate<System.Security.Claims.Claim>(
                        (System.Security.Claims.Claim obj)
                            => { return ((System.Predicate<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke(obj); }
                    )
                )
            );
        }

        [DispId(17)]
        public GenericIEnumerable FindAll(string type)
        {
            return ClrUtils.Wrap<GenericIEnumerable>(
                this._HttpListenerBasicIdentity.FindAll(type)
            );
        }

        [DispId(18)]
        public bool HasClaim(GenericPredicate match)
        {
            return this._HttpListenerBasicIdentity.HasClaim(
                new System.Predicate<System.Security.Claims.Claim>(
                    (System.Security.Claims.Claim obj)
                        => { return ((System.Predicate<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke(obj); }
                )
            );
        }

        [DispId(19)]
        public bool HasClaim(string type, string value)
        {
            return this._HttpListenerBasicIdentity.HasClaim(type, value);
        }

        [DispId(20)]
        public Claim FindFirst(GenericPredicate match)
        {
            return this._HttpListenerBasicIdentity.FindFirst(
                new System.Predicate<System.Security.Claims.Claim>(
                    (System.Security.Claims.Claim obj)
                        => { return ((System.Predicate<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(match)).Invoke(obj); }
                )
            );
        }

        [DispId(21)]
        public Claim FindFirst(string type)
        {
            return this._HttpListenerBasicIdentity.FindFirst(type);
        }

        #region Object overrides

        [DispId(22)]
        public override string ToString()
        {
            return this._HttpListenerBasicIdentity.ToString();
        }

        [DispId(23)]
        public override bool Equals(object obj)
        {
            // Compares the wrapped identity with ClrUtils.UnwrapObject(obj), not with this
            // wrapper. Equality and GetHashCode therefore both follow the framework object and
            // agree with each other. The ClrObject overload gives COM callers the same test.
            return this._HttpListenerBasicIdentity.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(24)]
        public bool Equals(ClrObject obj)
        {
            return this._HttpListenerBasicIdentity.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(25)]
        public override int GetHashCode()
        {
            return this._HttpListenerBasicIdentity.GetHashCode();
        }

        #endregion

        #region As X Methods

        [DispId(26)]
        public GenericIdentity AsGenericIdentity()
        {
            return ClrUtils.Wrap<GenericIdentity>(this._HttpListenerBasicIdentity);
        }

        [DispId(27)]
        public IIdentity AsIIdentity()
        {
            return ClrUtils.Wrap<IIdentity>(this._HttpListenerBasicIdentity);
        }

        #endregion

        #region

        /// <summary>
        /// Hides object.GetType with new, so the framework type is reported only through this
        /// class's static type or dispatch. A call via an object reference still returns the
        /// wrapper type, which GetWrappedType gives directly.
        /// </summary>
        [DispId(28)]
        public new Type GetType()
        {
            return this._HttpListenerBasicIdentity.GetType();
        }

        [DispId(29)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        #endregion

        #region IClrObject

        [DispId(30)]
        public object Unwrap()
        {
            return this._HttpListenerBasicIdentity;
        }

        /// <summary>
        /// Like AsClrObject and the ClrObject operator, this hands ClrUtils the wrapped identity,
        /// not the wrapper.
        /// </summary>
        [DispId(31)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._HttpListenerBasicIdentity);
        }

        [DispId(32)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._HttpListenerBasicIdentity);
        }

        #endregion
    }
}
