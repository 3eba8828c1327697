/*
 * Wraps an instance of System.Security.AccessControl.AccessRule<T> whose T is known only at run
 * time. It holds the rule as a ClrObject and reaches its properties and methods by name. An
 * instance is built in one of two ways: the internal constructor checks an existing object and
 * keeps it, or CreateGenericAccessRule closes AccessRule<> over a given type and builds the rule
 * with Activator. Both paths set _instance and _t together, and the members below read only those
 * two fields.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using VallaRel.Security.Principal;

namespace VallaRel.Security.AccessControl
{
    public class GenericAccessRule : IClrObject
    {
        /// <summary>
        /// Holds the wrapped AccessRule&lt;T&gt;; every property and forwarded method goes through
        /// it by name.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// The rule's generic argument. For example, it is typeof(FileSystemRights) when the rule
        /// is an AccessRule&lt;FileSystemRights&gt;.
        /// </summary>
        private Type _t;

        #region Constructors
        /// <summary>
        /// Checks run in order: null throws ArgumentNullException, a non-generic runtime type
        /// throws ApplicationException, and a generic type that fails the AccessRule&lt;&gt; check
        /// also throws ApplicationException. paramName names the argument in each message.
        /// </summary>
        internal GenericAccessRule(object genericObject, string paramName)
        {
            if (genericObject == null)
                throw new System.ArgumentNullException(paramName);

            // The runtime type is tested, so a rule held through a non-generic base reference
            // still passes if the object really is an AccessRule<T>.
            System.Type t = genericObject.GetType();
            if (!t.IsGenericType)
                throw new ApplicationException(String.Concat(paramName, " is not a generic type"));
            if (!ClrUtils.ValidateGenericType(t, typeof(System.Security.AccessControl.AccessRule<>)))
                throw new ApplicationException(String.Concat(paramName, " object is not of generic type 'System.Security.AccessControl.AccessRule<>'"));

            _instance = ClrUtils.AsClrObject(genericObject);
            // AccessRule<> has exactly one type parameter, so index 0 is T.
            _t = t.GetGenericArguments()[0];
        }
        /// <summary>
        /// The argument is passed through ClrUtils.UnwrapObject before the checks, so those checks
        /// run against that result rather than any wrapper around it.
        /// </summary>
        public GenericAccessRule(object genericObject)
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }
        public GenericAccessRule(AccessRule accessrule)
            : this(ClrUtils.UnwrapObject(accessrule), "accessrule") { }
        /// <summary>
        /// The argument array matches AccessRule&lt;T&gt;'s (IdentityReference, T,
        /// AccessControlType) constructor. Activator chooses the constructor from the runtime
        /// argument types, so rights must reach it as a value of type t.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference")]
        public GenericAccessRule(Type t, IdentityReference identity, Object rights, System.Security.AccessControl.AccessControlType type)
        {
            CreateGenericAccessRule(t, new Object[] { ClrUtils.UnwrapObject(identity), ClrUtils.UnwrapObject(rights), ClrUtils.UnwrapObject(type) });
        }
        [SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference")]
        public GenericAccessRule(Type t, IdentityReference identity, ClrObject rights, System.Security.AccessControl.AccessControlType type)
        {
            CreateGenericAccessRule(t, new Object[] { ClrUtils.UnwrapObject(identity), ClrUtils.UnwrapObject(rights), ClrUtils.UnwrapObject(type) });
        }
        /// <summary>
        /// The string identity goes in unchanged and selects AccessRule&lt;T&gt;'s string-identity
        /// constructor instead of the IdentityReference one.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference")]
        public GenericAccessRule(Type t, string identity, Object rights, System.Security.AccessControl.AccessControlType type)
        {
            CreateGenericAccessRule(t, new Object[] { identity, ClrUtils.UnwrapObject(rights), ClrUtils.UnwrapObject(type) });
        }
        [SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference")]
        public GenericAccessRule(Type t, string identity, ClrObject rights, System.Security.AccessControl.AccessControlType type)
        {
            CreateGenericAccessRule(t, new Object[] { identity, ClrUtils.UnwrapObject(rights), ClrUtils.UnwrapObject(type) });
        }
        /// <summary>
        /// Five arguments select the constructors that also take inheritance and propagation flags;
        /// their order here must match that constructor's parameter order.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference")]
        public GenericAccessRule(Type t, IdentityReference identity, Object rights, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AccessControlType type)
        {
            CreateGenericAccessRule(t, new Object[] { ClrUtils.UnwrapObject(identity), ClrUtils.UnwrapObject(rights), ClrUtils.UnwrapObject(inheritanceFlags), ClrUtils.UnwrapObject(propagationFlags), ClrUtils.UnwrapObject(type) });
        }
        [SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference")]
        public GenericAccessRule(Type t, IdentityReference identity, ClrObject rights, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AccessControlType type)
        {
            CreateGenericAccessRule(t, new Object[] { ClrUtils.UnwrapObject(identity), ClrUtils.UnwrapObject(rights), ClrUtils.UnwrapObject(inheritanceFlags), ClrUtils.UnwrapObject(propagationFlags), ClrUtils.UnwrapObject(type) });
        }
        [SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference")]
        public GenericAccessRule(Type t, string identity, Object rights, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AccessControlType type)
        {
            CreateGenericAccessRule(t, new Object[] { identity, ClrUtils.UnwrapObject(rights), ClrUtils.UnwrapObject(inheritanceFlags), ClrUtils.UnwrapObject(propagationFlags), ClrUtils.UnwrapObject(type) });
        }
        [SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference")]
        public GenericAccessRule(Type t, string identity, ClrObject rights, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AccessControlType type)
        {
            CreateGenericAccessRule(t, new Object[] { identity, ClrUtils.UnwrapObject(rights), ClrUtils.UnwrapObject(inheritanceFlags), ClrUtils.UnwrapObject(propagationFlags), ClrUtils.UnwrapObject(type) });
        }
        #endregion

        #region Operator overloads
        public static implicit operator GenericAccessRule(ClrObject rObject)
        {
            // "CorObject" is the name that appears in the exception messages when the converted
            // object fails the checks.
            if (rObject != (ClrObject)null)
                return new GenericAccessRule(ClrUtils.UnwrapObject(rObject), "CorObject");
            return null;
        }
        public static implicit operator ClrObject(GenericAccessRule genericObj)
        {
            // Returns the held ClrObject itself, not a new one.
            if (genericObj != null)
                return genericObj._instance;
            return null;
        }
        #endregion
        #region Wrapper methods

        [DispId(0)]
        public Type T { get { return _t; } }
        /// <summary>
        /// Rights and Rights_ read the same property; one returns it as a plain object, the other
        /// as a ClrObject. Property names are passed as strings, so a misspelling fails only at run
        /// time.
        /// </summary>
        [DispId(1)]
        public Object Rights
        { get { return _instance.GetPropertyValue<object>("Rights"); } }
        [DispId(2)]
        public ClrObject Rights_
        { get { return _instance.GetPropertyValue<ClrObject>("Rights"); } }
        [DispId(3), SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference")]
        public System.Security.AccessControl.AccessControlType AccessControlType
        { get { return _instance.GetPropertyValue<System.Security.AccessControl.AccessControlType>("AccessControlType"); } }
        [DispId(4), SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference")]
        public IdentityReference IdentityReference
        { get { return _instance.GetPropertyValue<IdentityReference>("IdentityReference"); } }
        [DispId(5)]
        public Boolean IsInherited
        { get { return _instance.GetPropertyValue<Boolean>("IsInherited"); } }
        [DispId(6), SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference")]
        public System.Security.AccessControl.InheritanceFlags InheritanceFlags
        { get { return _instance.GetPropertyValue<System.Security.AccessControl.InheritanceFlags>("InheritanceFlags"); } }
        [DispId(7), SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference")]
        public System.Security.AccessControl.PropagationFlags PropagationFlags
        { get { return _instance.GetPropertyValue<System.Security.AccessControl.PropagationFlags>("PropagationFlags"); } }

        /// <summary>
        /// MakeGenericType throws ArgumentException when t does not meet AccessRule&lt;T&gt;'s
        /// struct constraint. Activator throws MissingMethodException when no constructor fits the
        /// runtime types in args.
        /// </summary>
        private void CreateGenericAccessRule(Type t, params object[] args)
        {
            System.Type type = typeof(System.Security.AccessControl.AccessRule<>).MakeGenericType(t);
            if (args.Length > 0)
                _instance = new ClrObject(System.Activator.CreateInstance(type, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(type));
            // _t is set only after construction succeeds. On failure the exception leaves the
            // object's constructor, so the object is never used.
            _t = t;
        }

        #region existing members
        [DispId(8)]
        public override String ToString() { return _instance.InvokeMethod<string>("ToString"); }
        /// <summary>
        /// The explicit parameter type list picks Equals(Object) on the rule. obj is passed
        /// unchanged, so a wrapper argument reaches the rule as the wrapper itself.
        /// </summary>
        [DispId(9)]
        public override Boolean Equals(Object obj) { return _instance.InvokeMethod<Boolean>("Equals", ClrUtils.CreateTypeArray(new System.Type[] { typeof(Object) }), new Object[] { obj }); }
        [DispId(10)]
        public Boolean Equals(ClrObject obj) { return _instance.InvokeMethod<Boolean>("Equals", ClrUtils.CreateTypeArray(new System.Type[] { typeof(Object) }), new Object[] { obj }); }
        [DispId(11)]
        public override int GetHashCode() { return _instance.InvokeMethod<int>("GetHashCode"); }
        #endregion

        /// <summary>
        /// Hides object.GetType and forwards to the held ClrObject's GetType.
        /// </summary>
        [DispId(12)]
        public new Type GetType()
        { return _instance.GetType(); }
        /// <summary>
        /// Wraps the held ClrObject as this library's AccessRule through ClrUtils.Wrap.
        /// </summary>
        [DispId(13)]
        public AccessRule AsAccessRule()
        { return VallaRel.Common.ClrUtils.Wrap<AccessRule>(_instance); }
        /// <summary>
        /// Returns this wrapper class's own runtime type.
        /// </summary>
        [DispId(14)]
        public Type GetWrappedType()
        { return base.GetType(); }
        [DispId(15)]
        public Object Unwrap() { return _instance.Unwrap(); }
        [DispId(16)]
        public IntPtr AsPointer() { return _instance.AsPointer(); }
        [DispId(17)]
        public ClrObject AsClrObject() { return _instance.AsClrObject(); }

        #endregion
    }
}
