/*
 * Wraps a set of System.EnterpriseServices types (security role attributes, serviced components
 * and their exceptions, service domains, and the shared property manager, group and property) in
 * classes whose public methods and properties carry DispId numbers for late-bound callers. Each
 * wrapper that has state keeps one private reference to the platform object and forwards its
 * members to it. Arguments and results are converted between platform objects, other VallaRel
 * wrappers and ClrObject through VallaRel.Common.ClrUtils and implicit conversion operators. The
 * shared property classes chain: a SharedPropertyGroupManager hands out SharedPropertyGroup
 * wrappers, which hand out SharedProperty wrappers, and the implicit operators build a new wrapper
 * for each result. ServicedComponentHelper and ServiceDomain hold no state and only relay to
 * static platform methods.
 */
namespace VallaRel.EnterpriseServices 
{
	/// <summary>
	/// Wraps a platform SecurityRoleAttribute. Role, SetEveryoneAccess and Description read and
	/// write straight through to the wrapped attribute, so a change made here is seen by any code
	/// that holds the same platform object.
	/// </summary>
	public class SecurityRoleAttribute: IClrObject
	{
		/// <summary>
		/// The only state, set once by a constructor and never reassigned. The wrapping constructor
		/// stores null as given, and any member access after that throws NullReferenceException.
		/// </summary>
		private System.EnterpriseServices.SecurityRoleAttribute _SecurityRoleAttribute;
		
		public SecurityRoleAttribute(System.EnterpriseServices.SecurityRoleAttribute securityRoleAttribute)
		{
			_SecurityRoleAttribute = securityRoleAttribute;
		}
		
		/// <summary>
		/// Creates a new platform attribute for the named role instead of wrapping an existing one.
		/// </summary>
		public SecurityRoleAttribute(string role)
		{
			_SecurityRoleAttribute = new System.EnterpriseServices.SecurityRoleAttribute(role);
		}
		
		/// <summary>
		/// Same as the one-argument form, but everyone = true asks the platform to add the Everyone
		/// group to the role.
		/// </summary>
		public SecurityRoleAttribute(string role, bool everyone)
		{
			_SecurityRoleAttribute = new System.EnterpriseServices.SecurityRoleAttribute(role, everyone);
		}
		
		/// <summary>
		/// Recovers the platform attribute from a general Attribute wrapper with ClrUtils.UnWrap,
		/// then chains to the wrapping constructor.
		/// </summary>
		public SecurityRoleAttribute(Attribute attribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.EnterpriseServices.SecurityRoleAttribute>(attribute))
		{
		}
		
		/// <summary>
		/// In all four operators null maps to null, so a conversion never builds a wrapper around
		/// null. A non-null value gets a new wrapper on each conversion, so two conversions of one
		/// attribute give two distinct wrapper references.
		/// </summary>
		public static implicit operator SecurityRoleAttribute(System.EnterpriseServices.SecurityRoleAttribute securityRoleAttribute)
		{
			if (securityRoleAttribute != null) {
				return new SecurityRoleAttribute(securityRoleAttribute);
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the wrapped attribute itself, so platform code that receives it sees later
		/// property changes made through this wrapper.
		/// </summary>
		public static implicit operator System.EnterpriseServices.SecurityRoleAttribute(SecurityRoleAttribute securityRoleAttribute)
		{
			if (securityRoleAttribute != null) {
				return securityRoleAttribute._SecurityRoleAttribute;
			}
			
			return null;
		}
		
		/// <summary>
		/// Unwraps the ClrObject and casts the result to the platform attribute. An object of any
		/// other type makes the cast throw InvalidCastException.
		/// </summary>
		public static implicit operator SecurityRoleAttribute(ClrObject rObject)
		{
			if (rObject != null) {
				return new SecurityRoleAttribute((System.EnterpriseServices.SecurityRoleAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
		/// <summary>
		/// Calls AsClrObject on the inner attribute, so the ClrObject produced wraps the platform
		/// object, not this wrapper.
		/// </summary>
		public static implicit operator ClrObject(SecurityRoleAttribute securityRoleAttribute)
		{
			if (securityRoleAttribute != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(securityRoleAttribute._SecurityRoleAttribute);
			}
			
			return null;
		}
		
		/// <summary>
		/// DispId values number the members from 0 in declaration order, here and in every class
		/// below. A late-bound caller binds to these numbers, so inserting, reordering or
		/// renumbering members changes which member an existing call reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string Role 
		{
			get {
				return _SecurityRoleAttribute.Role;
			}
			set {
				_SecurityRoleAttribute.Role = value;
			}		
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public bool SetEveryoneAccess 
		{
			get {
				return _SecurityRoleAttribute.SetEveryoneAccess;
			}
			set {
				_SecurityRoleAttribute.SetEveryoneAccess = value;
			}		
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public string Description 
		{
			get {
				return _SecurityRoleAttribute.Description;
			}
			set {
				_SecurityRoleAttribute.Description = value;
			}		
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public object TypeId 
		{
			get {
				return _SecurityRoleAttribute.TypeId;
			}		
		}
		
		/// <summary>
		/// Same value as TypeId, wrapped by ClrUtils.AsClrObject for callers that work only with
		/// ClrObject. A trailing underscore marks these ClrObject-returning twins throughout the
		/// file, as with Value_ and GetLifetimeService_.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public ClrObject TypeId_ 
		{
			get {
				return VallaRel.Common.ClrUtils.AsClrObject(_SecurityRoleAttribute.TypeId);
			}		
		}
		
		/// <summary>
		/// Both Equals overloads pass the argument through ClrUtils.UnwrapObject before calling the
		/// wrapped attribute's Equals, so the platform object does the comparison against whatever
		/// that call yields.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public override bool Equals(object obj)
		{
			return _SecurityRoleAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _SecurityRoleAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Delegates to the wrapped attribute so hashing stays consistent with the delegating
		/// Equals. Two wrappers around one attribute hash alike.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public override int GetHashCode()
		{
			return _SecurityRoleAttribute.GetHashCode();
		}
		
		/// <summary>
		/// Uses the attribute's own Match test, with the argument unwrapped in the same way as in
		/// Equals.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public bool Match(object obj)
		{
			return _SecurityRoleAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public bool Match(ClrObject obj)
		{
			return _SecurityRoleAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public bool IsDefaultAttribute()
		{
			return _SecurityRoleAttribute.IsDefaultAttribute();
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public override string ToString()
		{
			return _SecurityRoleAttribute.ToString();
		}
		
		/// <summary>
		/// Rewraps the same inner attribute as a general Attribute wrapper. The Attribute-taking
		/// constructor goes the other way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public Attribute AsAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<Attribute>(_SecurityRoleAttribute);
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SecurityRoleAttribute);
		}
		
		/// <summary>
		/// Hides object.GetType with new and returns the runtime type of the wrapped attribute.
		/// GetWrappedType returns the wrapper's own type through base.GetType. A call made through
		/// an object-typed reference skips the hiding and gets the wrapper type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public new Type GetType()
		{
			return _SecurityRoleAttribute.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		
		/// <summary>
		/// Returns the inner reference itself, the same object the implicit conversion to the
		/// platform type yields.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public object Unwrap()
		{
			return _SecurityRoleAttribute;
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_SecurityRoleAttribute);
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_SecurityRoleAttribute);
		}
	}
	
	/// <summary>
	/// Wraps a platform ServicedComponent. No constructor here creates a component, so instances
	/// come only from an existing component, a ContextBoundObject wrapper or a conversion.
	/// </summary>
	public class ServicedComponent: IClrObject
	{
		private System.EnterpriseServices.ServicedComponent _ServicedComponent;
		
		public ServicedComponent(System.EnterpriseServices.ServicedComponent servicedComponent)
		{
			_ServicedComponent = servicedComponent;
		}
		
		/// <summary>
		/// Extracts the component from a ContextBoundObject wrapper with ClrUtils.UnWrap, then
		/// stores it as the direct constructor does.
		/// </summary>
		public ServicedComponent(ContextBoundObject contextboundobject) : this(VallaRel.Common.ClrUtils.UnWrap<System.EnterpriseServices.ServicedComponent>(contextboundobject))
		{
		}
		
		public static implicit operator ServicedComponent(System.EnterpriseServices.ServicedComponent servicedComponent)
		{
			if (servicedComponent != null) {
				return new ServicedComponent(servicedComponent);
			}
			
			return null;
		}
		
		public static implicit operator System.EnterpriseServices.ServicedComponent(ServicedComponent servicedComponent)
		{
			if (servicedComponent != null) {
				return servicedComponent._ServicedComponent;
			}
			
			return null;
		}
		
		public static implicit operator ServicedComponent(ClrObject rObject)
		{
			if (rObject != null) {
				// The cast throws InvalidCastException when the unwrapped object is not a
				// ServicedComponent.
				return new ServicedComponent((System.EnterpriseServices.ServicedComponent)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
		public static implicit operator ClrObject(ServicedComponent servicedComponent)
		{
			if (servicedComponent != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(servicedComponent._ServicedComponent);
			}
			
			return null;
		}
		
		/// <summary>
		/// Disposes the wrapped component. The wrapper stays reachable, but later calls through it
		/// go to the disposed component.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public void Dispose()
		{
			_ServicedComponent.Dispose();
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public object GetLifetimeService()
		{
			return _ServicedComponent.GetLifetimeService();
		}
		
		/// <summary>
		/// Returns the same lifetime service object as GetLifetimeService, wrapped with
		/// ClrUtils.AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject GetLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ServicedComponent.GetLifetimeService());
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public object InitializeLifetimeService()
		{
			return _ServicedComponent.InitializeLifetimeService();
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public ClrObject InitializeLifetimeService_()
		{
			// Returns the same result as InitializeLifetimeService, wrapped as a ClrObject.
			return VallaRel.Common.ClrUtils.AsClrObject(_ServicedComponent.InitializeLifetimeService());
		}
		
		/// <summary>
		/// The platform result is converted implicitly to the VallaRel.Runtime.Remoting.ObjRef
		/// wrapper type on return.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return _ServicedComponent.CreateObjRef(requestedType);
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public override string ToString()
		{
			return _ServicedComponent.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public override bool Equals(object obj)
		{
			// As in the other wrappers, the argument is unwrapped before the component's own
			// Equals runs.
			return _ServicedComponent.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return _ServicedComponent.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public override int GetHashCode()
		{
			return _ServicedComponent.GetHashCode();
		}
		
		/// <summary>
		/// Each As method rewraps this same component, through ClrUtils.Wrap, as one of the types
		/// or interfaces it derives from, giving callers that wrapper's members.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public ContextBoundObject AsContextBoundObject()
		{
			return VallaRel.Common.ClrUtils.Wrap<ContextBoundObject>(_ServicedComponent);
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public IRemoteDispatch AsIRemoteDispatch()
		{
			return VallaRel.Common.ClrUtils.Wrap<IRemoteDispatch>(_ServicedComponent);
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ServicedComponent);
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public IServicedComponentInfo AsIServicedComponentInfo()
		{
			return VallaRel.Common.ClrUtils.Wrap<IServicedComponentInfo>(_ServicedComponent);
		}
		
		/// <summary>
		/// As in SecurityRoleAttribute, GetType reports the wrapped component's type and
		/// GetWrappedType reports the wrapper's.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public new Type GetType()
		{
			return _ServicedComponent.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public object Unwrap()
		{
			return _ServicedComponent;
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ServicedComponent);
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ServicedComponent);
		}
	}
	
	/// <summary>
	/// Wraps a platform ServicedComponentException. The parameterless and message constructors
	/// create a new platform exception, and the others wrap an existing one. Only HelpLink and
	/// Source can be set here, and both write through to the inner exception.
	/// </summary>
	public class ServicedComponentException: IClrObject
	{
		private System.EnterpriseServices.ServicedComponentException _ServicedComponentException;
		
		public ServicedComponentException(System.EnterpriseServices.ServicedComponentException servicedComponentException)
		{
			_ServicedComponentException = servicedComponentException;
		}
		
		/// <summary>
		/// Builds a fresh platform exception, so Message, StackTrace and the other properties come
		/// from that new object.
		/// </summary>
		public ServicedComponentException()
		{
			_ServicedComponentException = new System.EnterpriseServices.ServicedComponentException();
		}
		
		public ServicedComponentException(string message)
		{
			_ServicedComponentException = new System.EnterpriseServices.ServicedComponentException(message);
		}
		
		public ServicedComponentException(string message, Exception innerException)
		{
			_ServicedComponentException = new System.EnterpriseServices.ServicedComponentException(message, innerException);
		}
		
		/// <summary>
		/// Extracts the exception from a SystemException wrapper with ClrUtils.UnWrap and chains to
		/// the wrapping constructor.
		/// </summary>
		public ServicedComponentException(SystemException systemexception) : this(VallaRel.Common.ClrUtils.UnWrap<System.EnterpriseServices.ServicedComponentException>(systemexception))
		{
		}
		
		public static implicit operator ServicedComponentException(System.EnterpriseServices.ServicedComponentException servicedComponentException)
		{
			if (servicedComponentException != null) {
				return new ServicedComponentException(servicedComponentException);
			}
			
			return null;
		}
		
		public static implicit operator System.EnterpriseServices.ServicedComponentException(ServicedComponentException servicedComponentException)
		{
			if (servicedComponentException != null) {
				return servicedComponentException._ServicedComponentException;
			}
			
			return null;
		}
		
		public static implicit operator ServicedComponentException(ClrObject rObject)
		{
			if (rObject != null) {
				// The cast throws InvalidCastException when the unwrapped object is not a
				// ServicedComponentException.
				return new ServicedComponentException((System.EnterpriseServices.ServicedComponentException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
		public static implicit operator ClrObject(ServicedComponentException servicedComponentException)
		{
			if (servicedComponentException != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(servicedComponentException._ServicedComponentException);
			}
			
			return null;
		}
		
		[System.Runtime.InteropServices.DispId(0)]
		public string Message 
		{
			get {
				return _ServicedComponentException.Message;
			}		
		}
		
		/// <summary>
		/// Returned through ClrUtils.Wrap as a VallaRel IDictionary instead of the platform
		/// dictionary type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.IDictionary Data 
		{
			get {
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_ServicedComponentException.Data);
			}		
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public Exception InnerException 
		{
			get {
				return _ServicedComponentException.InnerException;
			}		
		}
		
		/// <summary>
		/// The platform MethodBase is converted implicitly to the VallaRel.Reflection.MethodBase
		/// wrapper type on return.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite 
		{
			get {
				return _ServicedComponentException.TargetSite;
			}		
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public string StackTrace 
		{
			get {
				return _ServicedComponentException.StackTrace;
			}		
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public string HelpLink 
		{
			get {
				return _ServicedComponentException.HelpLink;
			}
			set {
				_ServicedComponentException.HelpLink = value;
			}		
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public string Source 
		{
			get {
				return _ServicedComponentException.Source;
			}
			set {
				_ServicedComponentException.Source = value;
			}		
		}
		
		/// <summary>
		/// Read-only here, although the platform exception keeps its own value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public int HResult 
		{
			get {
				return _ServicedComponentException.HResult;
			}		
		}
		
		/// <summary>
		/// The platform method follows InnerException links down to the innermost exception. It
		/// returns this exception when there is no inner one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public Exception GetBaseException()
		{
			return _ServicedComponentException.GetBaseException();
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		{
			return _ServicedComponentException.ToString();
		}
		
		/// <summary>
		/// The VallaRel info and context arguments are converted implicitly to the platform
		/// serialization types for the call, and the platform method writes the exception's fields
		/// into info.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			_ServicedComponentException.GetObjectData(info, context);
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before the inner exception's Equals runs, matching the
			// other wrappers.
			return _ServicedComponentException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _ServicedComponentException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode()
		{
			return _ServicedComponentException.GetHashCode();
		}
		
		/// <summary>
		/// As with ServicedComponent, the As methods rewrap this same exception as a base type or
		/// interface wrapper through ClrUtils.Wrap.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public SystemException AsSystemException()
		{
			return VallaRel.Common.ClrUtils.Wrap<SystemException>(_ServicedComponentException);
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ServicedComponentException);
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ServicedComponentException);
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public new Type GetType()
		{
			return _ServicedComponentException.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap()
		{
			return _ServicedComponentException;
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ServicedComponentException);
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ServicedComponentException);
		}
	}
	
	/// <summary>
	/// Stateless class that exposes the static ServicedComponent.DisposeObject as an instance
	/// method, since a caller can reach these wrappers only through an instance.
	/// </summary>
	public class ServicedComponentHelper
	{
		[System.Runtime.InteropServices.DispId(0)]
		public void DisposeObject(ServicedComponent sc)
		{
			// The implicit operator on ServicedComponent turns the wrapper into the platform
			// component, and a null sc reaches the platform call as null.
			System.EnterpriseServices.ServicedComponent.DisposeObject(sc);
		}
	}
	
	/// <summary>
	/// Stateless relay to the static platform ServiceDomain. Enter pushes onto the calling thread a
	/// new context built from cfg. Leave pops it and returns the transaction status of that
	/// context, so each Enter needs a matching Leave on the same thread, innermost first.
	/// </summary>
	public class ServiceDomain
	{
		[System.Runtime.InteropServices.DispId(0)]
		public void Enter(ServiceConfig cfg)
		{
			System.EnterpriseServices.ServiceDomain.Enter(cfg);
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public System.EnterpriseServices.TransactionStatus Leave()
		{
			return System.EnterpriseServices.ServiceDomain.Leave();
		}
	}
	
	/// <summary>
	/// Wraps one platform SharedProperty. No constructor here creates one, so instances come from
	/// SharedPropertyGroup or a conversion. Value reads and writes the shared value directly.
	/// </summary>
	public class SharedProperty: IClrObject
	{
		private System.EnterpriseServices.SharedProperty _SharedProperty;
		
		public SharedProperty(System.EnterpriseServices.SharedProperty sharedProperty)
		{
			_SharedProperty = sharedProperty;
		}
		
		/// <summary>
		/// SharedPropertyGroup relies on this operator: each platform property it returns gets a
		/// new wrapper, and null stays null.
		/// </summary>
		public static implicit operator SharedProperty(System.EnterpriseServices.SharedProperty sharedProperty)
		{
			if (sharedProperty != null) {
				return new SharedProperty(sharedProperty);
			}
			
			return null;
		}
		
		public static implicit operator System.EnterpriseServices.SharedProperty(SharedProperty sharedProperty)
		{
			if (sharedProperty != null) {
				return sharedProperty._SharedProperty;
			}
			
			return null;
		}
		
		public static implicit operator SharedProperty(ClrObject rObject)
		{
			if (rObject != null) {
				// The cast throws InvalidCastException when the unwrapped object is not a
				// SharedProperty.
				return new SharedProperty((System.EnterpriseServices.SharedProperty)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
		public static implicit operator ClrObject(SharedProperty sharedProperty)
		{
			if (sharedProperty != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(sharedProperty._SharedProperty);
			}
			
			return null;
		}
		
		[System.Runtime.InteropServices.DispId(0)]
		public object Value 
		{
			get {
				return _SharedProperty.Value;
			}
			set {
				_SharedProperty.Value = value;
			}		
		}
		
		/// <summary>
		/// The getter wraps the stored value with ClrUtils.AsClrObject. The setter unwraps its
		/// argument with ClrUtils.UnwrapObject before storing, so the shared slot holds what
		/// UnwrapObject yields, not the ClrObject passed in.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public ClrObject Value_ 
		{
			get {
				return VallaRel.Common.ClrUtils.AsClrObject(_SharedProperty.Value);
			}
			set {
				_SharedProperty.Value = VallaRel.Common.ClrUtils.UnwrapObject(value);
			}		
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public override string ToString()
		{
			return _SharedProperty.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before the property's own Equals runs.
			return _SharedProperty.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _SharedProperty.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode()
		{
			return _SharedProperty.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public new Type GetType()
		{
			return _SharedProperty.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public object Unwrap()
		{
			return _SharedProperty;
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_SharedProperty);
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_SharedProperty);
		}
	}
	
	/// <summary>
	/// Wraps a platform SharedPropertyGroup. Instances come from SharedPropertyGroupManager or a
	/// conversion, and properties live in the platform group, not in this wrapper.
	/// </summary>
	public class SharedPropertyGroup: IClrObject
	{
		private System.EnterpriseServices.SharedPropertyGroup _SharedPropertyGroup;
		
		public SharedPropertyGroup(System.EnterpriseServices.SharedPropertyGroup sharedPropertyGroup)
		{
			_SharedPropertyGroup = sharedPropertyGroup;
		}
		
		public static implicit operator SharedPropertyGroup(System.EnterpriseServices.SharedPropertyGroup sharedPropertyGroup)
		{
			if (sharedPropertyGroup != null) {
				return new SharedPropertyGroup(sharedPropertyGroup);
			}
			
			return null;
		}
		
		public static implicit operator System.EnterpriseServices.SharedPropertyGroup(SharedPropertyGroup sharedPropertyGroup)
		{
			if (sharedPropertyGroup != null) {
				return sharedPropertyGroup._SharedPropertyGroup;
			}
			
			return null;
		}
		
		public static implicit operator SharedPropertyGroup(ClrObject rObject)
		{
			if (rObject != null) {
				return new SharedPropertyGroup((System.EnterpriseServices.SharedPropertyGroup)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
		public static implicit operator ClrObject(SharedPropertyGroup sharedPropertyGroup)
		{
			if (sharedPropertyGroup != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(sharedPropertyGroup._SharedPropertyGroup);
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the property at that position and creates it if absent. fExists is true when it
		/// already existed. The result passes through the SharedProperty implicit operator, so each
		/// call yields a new wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public SharedProperty CreatePropertyByPosition(int position, out bool fExists)
		{
			return _SharedPropertyGroup.CreatePropertyByPosition(position, out fExists);
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public SharedProperty PropertyByPosition(int position)
		{
			return _SharedPropertyGroup.PropertyByPosition(position);
		}
		
		/// <summary>
		/// Same create-or-get rule as CreatePropertyByPosition, keyed by name instead of position.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public SharedProperty CreateProperty(string name, out bool fExists)
		{
			return _SharedPropertyGroup.CreateProperty(name, out fExists);
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public SharedProperty Property(string name)
		{
			return _SharedPropertyGroup.Property(name);
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public override string ToString()
		{
			return _SharedPropertyGroup.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public override bool Equals(object obj)
		{
			return _SharedPropertyGroup.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _SharedPropertyGroup.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public override int GetHashCode()
		{
			return _SharedPropertyGroup.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public new Type GetType()
		{
			return _SharedPropertyGroup.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public object Unwrap()
		{
			return _SharedPropertyGroup;
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_SharedPropertyGroup);
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_SharedPropertyGroup);
		}
	}
	
	/// <summary>
	/// Wraps a platform SharedPropertyGroupManager, the entry point for creating and finding shared
	/// property groups by name.
	/// </summary>
	public class SharedPropertyGroupManager: IClrObject
	{
		private System.EnterpriseServices.SharedPropertyGroupManager _SharedPropertyGroupManager;
		
		public SharedPropertyGroupManager(System.EnterpriseServices.SharedPropertyGroupManager sharedPropertyGroupManager)
		{
			_SharedPropertyGroupManager = sharedPropertyGroupManager;
		}
		
		/// <summary>
		/// Creates a new platform manager. The groups it reaches are held by the platform, so a
		/// second manager sees the same groups.
		/// </summary>
		public SharedPropertyGroupManager()
		{
			_SharedPropertyGroupManager = new System.EnterpriseServices.SharedPropertyGroupManager();
		}
		
		public static implicit operator SharedPropertyGroupManager(System.EnterpriseServices.SharedPropertyGroupManager sharedPropertyGroupManager)
		{
			if (sharedPropertyGroupManager != null) {
				return new SharedPropertyGroupManager(sharedPropertyGroupManager);
			}
			
			return null;
		}
		
		public static implicit operator System.EnterpriseServices.SharedPropertyGroupManager(SharedPropertyGroupManager sharedPropertyGroupManager)
		{
			if (sharedPropertyGroupManager != null) {
				return sharedPropertyGroupManager._SharedPropertyGroupManager;
			}
			
			return null;
		}
		
		public static implicit operator SharedPropertyGroupManager(ClrObject rObject)
		{
			if (rObject != null) {
				return new SharedPropertyGroupManager((System.EnterpriseServices.SharedPropertyGroupManager)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
		public static implicit operator ClrObject(SharedPropertyGroupManager sharedPropertyGroupManager)
		{
			if (sharedPropertyGroupManager != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(sharedPropertyGroupManager._SharedPropertyGroupManager);
			}
			
			return null;
		}
		
		/// <summary>
		/// Creates the named group or returns the existing one, and fExist reports which. The modes
		/// are passed by ref because, when the group already exists, the platform writes back the
		/// modes it was created with. Read them after the call rather than assuming your inputs
		/// took effect.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public SharedPropertyGroup CreatePropertyGroup(string name, ref System.EnterpriseServices.PropertyLockMode dwIsoMode, ref System.EnterpriseServices.PropertyReleaseMode dwRelMode, out bool fExist)
		{
			return _SharedPropertyGroupManager.CreatePropertyGroup(name, ref dwIsoMode, ref dwRelMode, out fExist);
		}
		
		/// <summary>
		/// Looks up an existing group by name. The platform result becomes a new
		/// SharedPropertyGroup wrapper through that class's implicit operator.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public SharedPropertyGroup Group(string name)
		{
			return _SharedPropertyGroupManager.Group(name);
		}
		
		/// <summary>
		/// Wraps the platform enumerator over the manager's groups. AsIEnumerable wraps the manager
		/// itself for callers that want the enumerable interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_SharedPropertyGroupManager.GetEnumerator());
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public override string ToString()
		{
			return _SharedPropertyGroupManager.ToString();
		}

		
		[System.Runtime.InteropServices.DispId(4)]
		public override bool Equals(object obj)
		{
			return _SharedPropertyGroupManager.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _SharedPropertyGroupManager.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public override int GetHashCode()
		{
			return _SharedPropertyGroupManager.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_SharedPropertyGroupManager);
		}
		
		/// <summary>
		/// As elsewhere, GetType reports the wrapped manager's type and GetWrappedType reports this
		/// wrapper's.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public new Type GetType()
		{
			return _SharedPropertyGroupManager.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public object Unwrap()
		{
			return _SharedPropertyGroupManager;
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_SharedPropertyGroupManager);
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_SharedPropertyGroupManager);
		}
	}
}
