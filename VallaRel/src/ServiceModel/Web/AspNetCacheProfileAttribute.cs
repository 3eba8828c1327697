using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Runtime.InteropServices;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Dispatcher;

namespace VallaRel.ServiceModel.Web
{
    /// <summary>
    /// Exposes a System.ServiceModel.Web.AspNetCacheProfileAttribute to COM and script callers by
    /// forwarding each member to one held instance. DispIds 0 to 21 give every member, including
    /// each overload, its own dispatch id, because late-bound callers cannot pick between
    /// overloads.
    /// </summary>
    public class AspNetCacheProfileAttribute : IClrObject
    {
        private System.ServiceModel.Web.AspNetCacheProfileAttribute _AspNetCacheProfileAttribute;

        public AspNetCacheProfileAttribute(System.ServiceModel.Web.AspNetCacheProfileAttribute aspNetCacheProfileAttribute)
        {
            _AspNetCacheProfileAttribute = aspNetCacheProfileAttribute;
        }

        public AspNetCacheProfileAttribute(string cacheProfileName)
        {
            _AspNetCacheProfileAttribute = new
                System.ServiceModel.Web.AspNetCacheProfileAttribute(cacheProfileName);
        }

        /// <summary>
        /// The generic Attribute wrapper must hold an AspNetCacheProfileAttribute. Unwrapping is
        /// left to UnWrap, and the result goes through the plain wrapping constructor.
        /// </summary>
        public AspNetCacheProfileAttribute(Attribute attribute) : this(attribute.UnWrap<System.ServiceModel.Web.AspNetCacheProfileAttribute>())
        {

        }

        /// <summary>
        /// Null maps to null so that converting an absent attribute never throws. A non-null value
        /// gets a new wrapper each time, so two conversions of the same attribute give distinct
        /// wrappers that share one inner instance.
        /// </summary>
        public static implicit operator AspNetCacheProfileAttribute(
            System.ServiceModel.Web.AspNetCacheProfileAttribute aspNetCacheProfileAttribute)
        {
            if (aspNetCacheProfileAttribute != null)
            {
                return new AspNetCacheProfileAttribute(aspNetCacheProfileAttribute);
            }
            return null;
        }

        /// <summary>
        /// Returns the held instance itself, not a copy, so changes seen through either side are
        /// seen by both.
        /// </summary>
        public static implicit operator System.ServiceModel.Web.AspNetCacheProfileAttribute(
            AspNetCacheProfileAttribute aspNetCacheProfileAttribute)
        {
            if (aspNetCacheProfileAttribute != null)
            {
                return aspNetCacheProfileAttribute._AspNetCacheProfileAttribute;
            }
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the handle holds anything other than an
        /// AspNetCacheProfileAttribute, so only hand it handles made from this attribute type.
        /// </summary>
        public static implicit operator AspNetCacheProfileAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new AspNetCacheProfileAttribute((System.ServiceModel.Web.AspNetCacheProfileAttribute)rObject.UnwrapObject());
            }
            return null;
        }

        /// <summary>
        /// Null stays null so optional attributes pass through unchanged. Otherwise the handle is
        /// built from the inner attribute, not from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(AspNetCacheProfileAttribute aspNetCacheProfileAttribute)
        {
            if (aspNetCacheProfileAttribute != null)
            {
                return aspNetCacheProfileAttribute._AspNetCacheProfileAttribute.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// Gets the name of the cache profile.
        /// </summary>
        [DispId(0)]
        public string CacheProfileName => _AspNetCacheProfileAttribute.CacheProfileName;

        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute" />.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Object" /> that is a unique identifier for the attribute.
        /// </returns>
        [DispId(1)]
        public object TypeId => _AspNetCacheProfileAttribute.TypeId;

        /// <summary>
        /// This is the handle form of TypeId, for callers that cannot use a raw object. It has its
        /// own DispId because it cannot share the name TypeId.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_ => _AspNetCacheProfileAttribute.TypeId.AsClrObject();

        /// <summary>
        /// Implements a <see cref="M:System.ServiceModel.Description.OperationDescription.Behaviors" /> method on an operation description to a specified bindingParameters.
        /// </summary>
        /// <param name="operationDescription">Not used.</param>
        /// <param name="bindingParameters">Not used.</param>
        [DispId(3)]
        public void AddBindingParameters(OperationDescription operationDescription,
            BindingParameterCollection bindingParameters)
        {
            _AspNetCacheProfileAttribute.AddBindingParameters(operationDescription, bindingParameters);
        }

        /// <summary>
        /// Implements an application behavior that redirects HTTP responses through the ASP.NET cache.
        /// </summary>
        /// <param name="operationDescription">Not used.</param>
        /// <param name="clientOperation">Not used.</param>
        /// <exception cref="System.InvalidOperationException">A cache policy operational behavior is already specified in the <see cref="T:System.ServiceModel.Web.AspNetCacheProfileAttribute" />.</exception>
        [DispId(4)]
        public void ApplyClientBehavior(OperationDescription operationDescription, ClientOperation clientOperation)
        {
            _AspNetCacheProfileAttribute.ApplyClientBehavior(operationDescription, clientOperation);
        }

        /// <summary>
        /// Implements an application behavior that redirects an HTTP response through an ASP.NET cache. This method cannot be overridden.
        /// </summary>
        /// <param name="operationDescription">Not used.</param>
        /// <param name="dispatchOperation">The method that is involved.</param>
        [DispId(5)]
        public void ApplyDispatchBehavior(OperationDescription operationDescription,
            DispatchOperation dispatchOperation)
        {
            _AspNetCacheProfileAttribute.ApplyDispatchBehavior(operationDescription, dispatchOperation);
        }

        /// <summary>
        /// Determines whether the contract behavior of an <see cref="T:System.ServiceModel.Description.OperationDescription" /> can support the desired runtime usage.
        /// </summary>
        /// <param name="operationDescription">Not used.</param>
        /// <exception cref="System.InvalidOperationException">The cache policy attribute is used with any operation other than HTTP GET. This exception simply indicates the attribute is invalid.</exception>
        [DispId(6)]
        public void Validate(OperationDescription operationDescription)
        {
            _AspNetCacheProfileAttribute.Validate(operationDescription);
        }

        /// <summary>
        /// Returns a value that indicates whether this instance is equal to a specified object.
        /// </summary>
        /// <param name="obj">An <see cref="T:System.Object" /> to compare to this instance.</param>
        /// <returns>
        /// true if <paramref name="obj" /> equals the type and value of this instance; otherwise, false.
        /// </returns>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing, so a wrapper, a handle or a raw
            // attribute around the same value all compare equal to this one.
            return _AspNetCacheProfileAttribute.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// This is a separate entry for callers that hold only a ClrObject handle. It compares the
        /// unwrapped value the same way as Equals(object).
        /// </summary>
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _AspNetCacheProfileAttribute.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        [DispId(9)]
        public override int GetHashCode()
        {
            // The hash comes from the inner attribute, which keeps it consistent with Equals, and
            // that comparison also works on the inner value.
            return _AspNetCacheProfileAttribute.GetHashCode();
        }

        /// <summary>
        /// When overridden in a derived class, returns whether the value of the given object is equal to the current <see cref="T:System.Attribute" />.
        /// </summary>
        /// <param name="obj">An <see cref="T:System.Object" /> to compare with this instance of <see cref="T:System.Attribute" />.</param>
        /// <returns>
        /// true if the value of the given object is equal to that of the current <see cref="T:System.Attribute" />; otherwise, false.
        /// </returns>
        [DispId(10)]
        public bool Match(object obj)
        {
            // As with Equals, the argument is unwrapped first, so the match is made against the
            // inner attribute and not against the wrapper that carries it.
            return _AspNetCacheProfileAttribute.Match(obj.UnwrapObject());
        }

        [DispId(11)]
        public bool Match(ClrObject obj)
        {
            return _AspNetCacheProfileAttribute.Match(obj.UnwrapObject());
        }

        [DispId(12)]
        public bool IsDefaultAttribute()
        {
            return _AspNetCacheProfileAttribute.IsDefaultAttribute();
        }

        [DispId(13)]
        public override string ToString()
        {
            return _AspNetCacheProfileAttribute.ToString();
        }

        [DispId(14)]
        public Attribute AsAttribute()
        {
            // These three views wrap the same inner instance under different interfaces, so a call
            // through any view acts on this attribute.
            return _AspNetCacheProfileAttribute.Wrap<Attribute>();
        }

        [DispId(15)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _AspNetCacheProfileAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        [DispId(16)]
        public IOperationBehavior AsIOperationBehavior()
        {
            return _AspNetCacheProfileAttribute.Wrap<IOperationBehavior>();
        }

        /// <summary>
        /// This hides object.GetType with new rather than overriding it. A COM call on DispId 17
        /// gets the held attribute's type, but managed code calling through an object reference
        /// still gets this wrapper's type.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return _AspNetCacheProfileAttribute.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _AspNetCacheProfileAttribute;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _AspNetCacheProfileAttribute.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _AspNetCacheProfileAttribute.AsClrObject();
        }
    }
}
