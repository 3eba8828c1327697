/*
 * Wraps a System.Security.AccessControl.AuditRule<T> whose type argument is known only at run
 * time, behind a COM-visible class with fixed dispatch IDs. An instance either adopts an existing
 * object, after checking that it is a constructed AuditRule<>, or builds a new one by closing
 * AuditRule<> over a supplied Type and passing unwrapped arguments to Activator.CreateInstance.
 * The rule itself lives in _instance and its type argument in _t. Every property and most methods
 * forward by name through _instance, so they answer from the underlying rule rather than from
 * local copies. Implicit conversions move values between this wrapper and ClrObject.
 */
using System;
using System.Security.Permissions;
using System.Security;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Security.AccessControl;
using VallaRel.Security.Principal;

namespace VallaRel.Security.AccessControl
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class GenericAuditRule : IClrObject
    {
        /// <summary>
        /// Holds the wrapped AuditRule&lt;T&gt;; every getter and forwarding method reads through
        /// it, so a constructor must have set it first.
        /// </summary>
        ClrObject _instance;
        /// <summary>
        /// The T of AuditRule&lt;T&gt;, taken either from the adopted object's first generic
        /// argument or from the Type given to a creating constructor.
        /// </summary>
        Type _t;

        /// <summary>
        /// Shared validating constructor; paramName appears only in exception messages, so callers
        /// can tell which argument was rejected. Checks run in order: null, then non-generic, then
        /// wrong generic definition.
        /// </summary>
        internal GenericAuditRule(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }

            var t = genericObject.GetType();
            if (!t.IsGenericType)
            {
                throw new ApplicationException(paramName + " is not a generic type");
            }

            // Being generic is not enough: a List<int>, for example, passes the check above and is
            // rejected here.
            if (!ClrUtils.ValidateGenericType(t, typeof(AuditRule<>)))
            {
                throw new ApplicationException(paramName + " object is not of generic type 'System.Security.AccessControl.AuditRule<>'");
            }

            _instance = genericObject.AsClrObject();
            // Index 0 is the first type argument of the validated type, the T that creating
            // constructors otherwise receive directly.
            _t = (Type)t.GetGenericArguments()[0];
        }

        /// <summary>
        /// Unwraps first, so a wrapper handed in from COM is checked against the object it carries
        /// rather than against the wrapper.
        /// </summary>
        public GenericAuditRule(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        public GenericAuditRule(AuditRule auditrule) : this(ClrUtils.UnwrapObject(auditrule), "auditrule") 
        {
        }

        /// <summary>
        /// Creating constructors pack their arguments in the order of an AuditRule&lt;T&gt;
        /// constructor, and Activator.CreateInstance matches one by count and runtime types. The
        /// object and ClrObject rights overloads differ only in how rights arrive, since both are
        /// unwrapped.
        /// </summary>
        public GenericAuditRule(Type t, IdentityReference identity, object rights, AuditFlags flags) 
        {
            CreateGenericAuditRule(t,
                new object[]
                { 
                    ClrUtils.UnwrapObject(identity),
                    ClrUtils.UnwrapObject(rights),
                    ClrUtils.UnwrapObject(flags)
                });
        }

        public GenericAuditRule(Type t, IdentityReference identity, ClrObject rights, AuditFlags flags)
        {
            CreateGenericAuditRule(t,
                new object[]
                { 
                    ClrUtils.UnwrapObject(identity),
                    ClrUtils.UnwrapObject(rights),
                    ClrUtils.UnwrapObject(flags)
                });
        }

        public GenericAuditRule(Type t, IdentityReference identity, object rights, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AuditFlags flags) 
        {
            CreateGenericAuditRule(t,
                new object[]
                { 
                    ClrUtils.UnwrapObject(identity),
                    ClrUtils.UnwrapObject(rights),
                    ClrUtils.UnwrapObject(inheritanceFlags),
                    ClrUtils.UnwrapObject(propagationFlags),
                    ClrUtils.UnwrapObject(flags)
                });
        }

        public GenericAuditRule(Type t, IdentityReference identity, ClrObject rights, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AuditFlags flags) 
        {
            CreateGenericAuditRule(t,
                new object[]
                { 
                    ClrUtils.UnwrapObject(identity),
                    ClrUtils.UnwrapObject(rights),
                    ClrUtils.UnwrapObject(inheritanceFlags),
                    ClrUtils.UnwrapObject(propagationFlags),
                    ClrUtils.UnwrapObject(flags)
                });
        }

        /// <summary>
        /// The string overloads pass the identity name through unchanged; only identity, not rights
        /// or flags, skips unwrapping.
        /// </summary>
        public GenericAuditRule(Type t, string identity, object rights, AuditFlags flags) 
        {
            CreateGenericAuditRule(t,
                new object[]
                { 
                    (string)identity,
                    ClrUtils.UnwrapObject(rights),
                    ClrUtils.UnwrapObject(flags)
                });
        }

        public GenericAuditRule(Type t, string identity, ClrObject rights, AuditFlags flags)
        {
            CreateGenericAuditRule(t,
                new object[]
                { 
                    (string)identity,
                    ClrUtils.UnwrapObject(rights),
                    ClrUtils.UnwrapObject(flags)
                });
        }

        public GenericAuditRule(Type t, string identity, object rights, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AuditFlags flags) 
        {
            CreateGenericAuditRule(t,
                new object[]
                { 
                    (string)identity,
                    ClrUtils.UnwrapObject(rights),
                    ClrUtils.UnwrapObject(inheritanceFlags),
                    ClrUtils.UnwrapObject(propagationFlags),
                    ClrUtils.UnwrapObject(flags)
                });
        }

        public GenericAuditRule(Type t, string identity, ClrObject rights, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AuditFlags flags) 
        {
            CreateGenericAuditRule(t,
                new object[]
                { 
                    (string)identity,
                    ClrUtils.UnwrapObject(rights),
                    ClrUtils.UnwrapObject(inheritanceFlags),
                    ClrUtils.UnwrapObject(propagationFlags),
                    ClrUtils.UnwrapObject(flags)
                });
        }

        public static implicit operator GenericAuditRule(ClrObject rObject)
        {
            // Null maps to null instead of throwing; otherwise "CorObject" is the name reported if
            // the object is not an AuditRule<>.
            if (rObject != null) return new GenericAuditRule(ClrUtils.UnwrapObject(rObject), "CorObject");
            else return null;
        }

        public static implicit operator ClrObject(GenericAuditRule genericObj)
        {
            // Hands back the _instance field itself, so conversions both ways share one underlying
            // rule.
            if (genericObj != null) return genericObj._instance;
            else return null;
        }

        [DispId(0)]
        public Type T
        {
            get
            {
                return _t;
            }
        }

        [DispId(1)]
        public object Rights
        {
            get
            {
                return _instance.GetPropertyValue<object>("Rights");
            }
        }

        /// <summary>
        /// Reads the same Rights property as the member above, but returns it as a ClrObject
        /// handle.
        /// </summary>
        [DispId(2)]
        public ClrObject Rights_
        {
            get
            {
                return _instance.GetPropertyValue<ClrObject>("Rights");
            }
        }

        [DispId(3)]
        public AuditFlags AuditFlags
        {
            get
            {
                return _instance.GetPropertyValue<AuditFlags>("AuditFlags");
            }
        }

        [DispId(4)]
        public IdentityReference IdentityReference
        {
            get
            {
                return _instance.GetPropertyValue<IdentityReference>("IdentityReference");
            }
        }

        [DispId(5)]
        public bool IsInherited
        {
            get
            {
                return _instance.GetPropertyValue<bool>("IsInherited");
            }
        }

        [DispId(6)]
        public InheritanceFlags InheritanceFlags
        {
            get
            {
                return _instance.GetPropertyValue<InheritanceFlags>("InheritanceFlags");
            }
        }

        [DispId(7)]
        public PropagationFlags PropagationFlags
        {
            get
            {
                return _instance.GetPropertyValue<PropagationFlags>("PropagationFlags");
            }
        }

        /// <summary>
        /// Closes AuditRule&lt;&gt; over t, so t = FileSystemRights gives
        /// AuditRule&lt;FileSystemRights&gt;, then constructs it. Every shown caller passes three
        /// or five arguments, so the non-empty branch is the one taken; a mismatched argument list
        /// makes Activator throw.
        /// </summary>
        void CreateGenericAuditRule(Type t, params object[] args)
        {
            var type = typeof(AuditRule<>).MakeGenericType((System.Type)t);
            if(args.Length > 0) _instance = new ClrObject(System.Activator.CreateInstance(type, args));
            else _instance = new ClrObject(System.Activator.CreateInstance(type));
            // _t is assigned only after construction succeeds, so a throw above leaves both fields
            // unset.
            _t = t;
        }

        [DispId(8)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            // The type array selects the Equals(object) overload on the rule; obj is passed as
            // given, without unwrapping.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        /// <summary>
        /// Hides Object.GetType and answers from _instance; GetWrappedType below reports this
        /// wrapper's own type through base.GetType().
        /// </summary>
        [DispId(12)]
        public new Type GetType()
        {
            return _instance.GetType();
        }

        [DispId(13)]
        public AuditRule AsAuditRule()
        {
            // Presents the same underlying rule through the non-generic AuditRule wrapper.
            return _instance.Wrap<AuditRule>();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
