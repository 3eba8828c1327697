/*
 * Wraps a native InstanceDescriptor, which pairs a reflected member with the arguments needed to
 * recreate an object through that member. The argument constructors convert the VallaRel member
 * and collection wrappers to native types, build the native descriptor, and chain to the native
 * constructor that stores it. The properties read back the member, arguments and completeness flag
 * from the native object. Invoke asks the native descriptor to run the member, and returns the
 * result either raw or as a ClrObject. Implicit operators convert between the wrapper, the native
 * type and VallaRel.ClrObject, mapping null to null.
 */
using VallaRel.Common;
using Type = VallaRel.Type;

namespace VallaRel.ComponentModel.Design.Serialization
{
    #region Wrapper Class
    public class InstanceDescriptor : IClrObject
    {
        /// <summary>
        /// The native descriptor that all members read from; it is assigned only by the native
        /// constructor.
        /// </summary>
        private System.ComponentModel.Design.Serialization.InstanceDescriptor _InstanceDescriptor;

        #region constructors
        #region native constructor

        public InstanceDescriptor(System.ComponentModel.Design.Serialization.InstanceDescriptor instanceDescriptor)
        {
            this._InstanceDescriptor = instanceDescriptor;
        }

        #endregion

        #region CLR constructors

        /// <summary>
        /// member goes through VallaRel.Reflection.MemberInfo's explicit conversion, and arguments
        /// through ClrUtils.UnWrap to the native ICollection. isComplete is passed unchanged, and
        /// the native constructor checks the member and arguments against each other.
        /// </summary>
        public InstanceDescriptor(VallaRel.Reflection.MemberInfo member, VallaRel.Collections.ICollection arguments, bool isComplete)
            : this(new System.ComponentModel.Design.Serialization.InstanceDescriptor((System.Reflection.MemberInfo)member, VallaRel.Common.ClrUtils.UnWrap<System.Collections.ICollection>(arguments), isComplete))
        {
        }
        /// <summary>
        /// Leaves isComplete to the native two-argument constructor, which treats the description
        /// as complete.
        /// </summary>
        public InstanceDescriptor(VallaRel.Reflection.MemberInfo member, VallaRel.Collections.ICollection arguments)
            : this(new System.ComponentModel.Design.Serialization.InstanceDescriptor((System.Reflection.MemberInfo)member, VallaRel.Common.ClrUtils.UnWrap<System.Collections.ICollection>(arguments)))
        {
        }
        #endregion
        #endregion

        #region casting operators

        #region native casts

        /// <summary>
        /// A null native descriptor gives a null wrapper instead of a wrapper around null.
        /// </summary>
        public static implicit operator InstanceDescriptor(System.ComponentModel.Design.Serialization.InstanceDescriptor instanceDescriptor)
        {
            if (instanceDescriptor != null)
            { 
                return new InstanceDescriptor(instanceDescriptor);
            }
            return null;
        }

        /// <summary>
        /// Returns the stored native descriptor itself; a null wrapper maps to null.
        /// </summary>
        public static implicit operator System.ComponentModel.Design.Serialization.InstanceDescriptor(InstanceDescriptor instanceDescriptor)
        {
            if (instanceDescriptor != null)
            { 
                return instanceDescriptor._InstanceDescriptor;
            }
            return null;
        }

        #endregion

        #region CLR casts

        /// <summary>
        /// Unwraps the ClrObject and casts it to the native type. The cast throws
        /// InvalidCastException for an object of another type.
        /// </summary>
        public static implicit operator InstanceDescriptor(VallaRel.ClrObject rObject)
        {
            if (rObject != (VallaRel.ClrObject)null)
            {
                return new InstanceDescriptor((System.ComponentModel.Design.Serialization.InstanceDescriptor)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator VallaRel.ClrObject(InstanceDescriptor instanceDescriptor)
        {
            if (instanceDescriptor != null)
            { 
                return VallaRel.Common.ClrUtils.AsClrObject(instanceDescriptor._InstanceDescriptor);
            }
            return null;
        }

        #endregion

        #endregion

        #region wrapped properties
        #region object properties
        /// <summary>
        /// Each read passes the native collection to ClrUtils.Wrap again, so two reads can yield
        /// different wrapper objects over the same native collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.ICollection Arguments
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._InstanceDescriptor.Arguments);
            }
        }


        /// <summary>
        /// The flag given at construction, read back from the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsComplete
        {
            get
            {
                return this._InstanceDescriptor.IsComplete;
            }
        }


        /// <summary>
        /// Converted from the native MemberInfo through the VallaRel.Reflection.MemberInfo
        /// conversion operator.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Reflection.MemberInfo MemberInfo
        {
            get
            {
                return (VallaRel.Reflection.MemberInfo)this._InstanceDescriptor.MemberInfo;
            }
        }

        #endregion

        #endregion

        #region wrapped methods
        #region methods

        #region System.ComponentModel.Design.Serialization.InstanceDescriptor

        /// <summary>
        /// Runs the native Invoke, which calls the described member with Arguments and returns the
        /// raw result. Each call invokes the member again, so a constructor member yields a new
        /// object every time.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public object Invoke()
        {
            return this._InstanceDescriptor.Invoke();
        }

        /// <summary>
        /// Same invocation as Invoke, with the result wrapped by ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.ClrObject Invoke_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._InstanceDescriptor.Invoke());
        }

        #endregion

        #region Object

        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return this._InstanceDescriptor.ToString();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            // Passes the argument through ClrUtils.UnwrapObject, then defers to the native
            // descriptor's Equals.
            return this._InstanceDescriptor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._InstanceDescriptor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            return this._InstanceDescriptor.GetHashCode();
        }

        #endregion

        #region System.Reflection.IReflect

        /// <summary>
        /// Reports the runtime type of the native descriptor, converted to VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public  Type GetType()
        {
            return (VallaRel.Type)this._InstanceDescriptor.GetType();
        }

        #endregion

        #region VallaRel.Common.IClrObject

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own runtime type through base.GetType, in contrast to GetType
            // above.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return _InstanceDescriptor;
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_InstanceDescriptor);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_InstanceDescriptor);
        }

        #endregion

        #endregion

        #endregion
    }
    #endregion
}
