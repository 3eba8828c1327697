/*
 * Wraps one System.ServiceModel UseManagedPresentation binding element for use through the
 * VallaRel ClrObject layer. The wrapper exposes no properties, so its work is forwarding. Clone,
 * ToString, equality and the two interface views go straight to the held framework object.
 * GetProperty and the four generic build and query methods call the framework's generic methods by
 * name through a lazily cached ClrObject, with the type argument taken at run time. Implicit
 * conversions move between wrapper, framework element and ClrObject in both directions and map
 * null to null.
 */
using VallaRel.Common;
using System;
using System.Data.SqlClient;
using System.Security;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// The wrapped element is set only in the constructors, so every member and the cached
    /// ClrObject stay tied to one framework object for the wrapper's whole life.
    /// </summary>
    public class UseManagedPresentationBindingElement : IClrObject
    {
        /// <summary>
        /// The framework element that all members forward to.
        /// </summary>
        System.ServiceModel.Channels.UseManagedPresentationBindingElement _UseManagedPresentationBindingElement;

        /// <summary>
        /// Stores the argument as is; a null argument makes the forwarding methods throw
        /// NullReferenceException.
        /// </summary>
        public UseManagedPresentationBindingElement(System.ServiceModel.Channels.UseManagedPresentationBindingElement useManagedPresentationBindingElement)
        {
            _UseManagedPresentationBindingElement = useManagedPresentationBindingElement;
        }
        /// <summary>
        /// Creates a new framework element with default state.
        /// </summary>
        public UseManagedPresentationBindingElement()
        {
            _UseManagedPresentationBindingElement = new System.ServiceModel.Channels.UseManagedPresentationBindingElement();
        }
        /// <summary>
        /// Accepts the general binding element wrapper, extracts the framework object with UnWrap
        /// typed to this element, and passes it to the storing constructor; AsBindingElement below
        /// goes the other way.
        /// </summary>
        public UseManagedPresentationBindingElement(BindingElement bindingelement)
          : this(bindingelement.UnWrap<System.ServiceModel.Channels.UseManagedPresentationBindingElement>())
        {
        }
        /// <summary>
        /// Creates a new wrapper on each conversion, so two conversions of one element give two
        /// wrappers over the same object; null gives null.
        /// </summary>
        public static implicit operator UseManagedPresentationBindingElement(System.ServiceModel.Channels.UseManagedPresentationBindingElement useManagedPresentationBindingElement)
        {
            if (useManagedPresentationBindingElement != null)
                return new UseManagedPresentationBindingElement(useManagedPresentationBindingElement);
            return default(UseManagedPresentationBindingElement);
        }
        /// <summary>
        /// Returns the held framework reference itself, not a copy; null gives null.
        /// </summary>
        public static implicit operator System.ServiceModel.Channels.UseManagedPresentationBindingElement(UseManagedPresentationBindingElement useManagedPresentationBindingElement)
        {
            if (useManagedPresentationBindingElement != null)
                return useManagedPresentationBindingElement._UseManagedPresentationBindingElement;
            return default(System.ServiceModel.Channels.UseManagedPresentationBindingElement);
        }
        /// <summary>
        /// Casts the unwrapped object to the framework element; any other type throws
        /// InvalidCastException, and a null ClrObject gives a null wrapper.
        /// </summary>
        public static implicit operator UseManagedPresentationBindingElement(ClrObject rObject)
        {
            if (rObject != null)
                return new UseManagedPresentationBindingElement((System.ServiceModel.Channels.UseManagedPresentationBindingElement)rObject.UnwrapObject());
            return default(UseManagedPresentationBindingElement);
        }
        /// <summary>
        /// The ClrObject is built from the framework element, not from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(UseManagedPresentationBindingElement useManagedPresentationBindingElement)
        {
            if (useManagedPresentationBindingElement != null)
                return useManagedPresentationBindingElement._UseManagedPresentationBindingElement.AsClrObject();
            return default(ClrObject);
        }

        /// <summary>
        /// Backing store for _instance; it stays null until the first generic call.
        /// </summary>
        ClrObject _Instance;
        /// <summary>
        /// Created on first read from AsClrObject and reused after that, so repeated generic calls
        /// share one ClrObject; since the wrapped element never changes, the cache always matches
        /// it.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = this.AsClrObject();
                }
                return _Instance;
            }
        }

        #region ToolsAST Conversion _UseManagedPresentationBindingElement To UseManagedPresentationBindingElement. System.ServiceModel.Channels.BindingElement Clone().

        /// <summary>
        /// Dispatch ids in this class run from 0 through 17 without repeats. Clone copies the
        /// framework element and casts the result to the VallaRel BindingElement wrapper, so the
        /// result is separate from this wrapper's element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public BindingElement Clone()
        {
            return (VallaRel.ServiceModel.Channels.BindingElement)_UseManagedPresentationBindingElement.Clone();
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElement To UseManagedPresentationBindingElement. T GetProperty[T](System.ServiceModel.Channels.BindingContext context).

        /// <summary>
        /// Invokes GetProperty&lt;T&gt;(BindingContext) by name through the ClrObject. The first
        /// array holds T, the second the parameter types, and the third the context, passed as
        /// given; the result is asked for as object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object GetProperty(Type T, VallaRel.ServiceModel.Channels.BindingContext context)
        {
            return this._instance.InvokeGenericMethod<object>("GetProperty",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }),
                new object[] { context });
        }
        /// <summary>
        /// The same call, asking for a ClrObject result instead. It needs a separate name because
        /// C# cannot overload on return type alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject GetProperty_(Type T, VallaRel.ServiceModel.Channels.BindingContext context)
        {
            return this._instance.InvokeGenericMethod<ClrObject>("GetProperty",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }),
                new object[] { context });
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElement To UseManagedPresentationBindingElement. System.ServiceModel.Channels.IChannelFactory<TChannel> BuildChannelFactory[TChannel](System.ServiceModel.Channels.BindingContext context).

        /// <summary>
        /// Invokes BuildChannelFactory&lt;TChannel&gt;. For example, typeof(IRequestChannel) as
        /// TChannel becomes BuildChannelFactory&lt;IRequestChannel&gt;(context), and the result
        /// comes back as GenericIChannelFactory.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, VallaRel.ServiceModel.Channels.BindingContext context)
        {
            return this._instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }),
                new object[] { context });
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElement To UseManagedPresentationBindingElement. System.ServiceModel.Channels.IChannelListener<TChannel> BuildChannelListener[TChannel](System.ServiceModel.Channels.BindingContext context).

        /// <summary>
        /// Same pattern for BuildChannelListener&lt;TChannel&gt;, with the result asked for as
        /// GenericIChannelListener.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, VallaRel.ServiceModel.Channels.BindingContext context)
        {
            return this._instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }),
                new object[] { context });
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElement To UseManagedPresentationBindingElement. System.Boolean CanBuildChannelFactory[TChannel](System.ServiceModel.Channels.BindingContext context).

        /// <summary>
        /// Returns the framework's bool for the given channel type and context, which lets a caller
        /// check before calling BuildChannelFactory with the same arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool CanBuildChannelFactory(Type TChannel, VallaRel.ServiceModel.Channels.BindingContext context)
        {
            return this._instance.InvokeGenericMethod<bool>("CanBuildChannelFactory",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }),
                new object[] { context });
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElement To UseManagedPresentationBindingElement. System.Boolean CanBuildChannelListener[TChannel](System.ServiceModel.Channels.BindingContext context).

        /// <summary>
        /// The listener counterpart, paired with BuildChannelListener.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool CanBuildChannelListener(Type TChannel, VallaRel.ServiceModel.Channels.BindingContext context)
        {
            return this._instance.InvokeGenericMethod<bool>("CanBuildChannelListener",
                ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }),
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }),
                new object[] { context });
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElement To UseManagedPresentationBindingElement. System.String ToString().

        /// <summary>
        /// The text comes from the framework element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString()
        {
            return _UseManagedPresentationBindingElement.ToString();
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElement To UseManagedPresentationBindingElement. System.Boolean Equals(System.Object obj).

        /// <summary>
        /// Unwraps the argument, so two wrappers over the same element compare their framework
        /// objects rather than themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public override bool Equals(object obj)
        {
            return _UseManagedPresentationBindingElement.Equals(obj.UnwrapObject());
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElement To UseManagedPresentationBindingElement. System.Boolean Equals(VallaRel.Object obj).

        /// <summary>
        /// The ClrObject overload unwraps the same way and agrees with the one above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _UseManagedPresentationBindingElement.Equals(obj.UnwrapObject());
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElement To UseManagedPresentationBindingElement. System.Int32 GetHashCode().

        /// <summary>
        /// Uses the framework element's hash code, keeping it consistent with both Equals
        /// overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode()
        {
            return _UseManagedPresentationBindingElement.GetHashCode();
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElement To UseManagedPresentationBindingElement. System.ServiceModel.Channels.BindingElement AsBindingElement().

        /// <summary>
        /// Presents the same element through the general BindingElement wrapper by Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public BindingElement AsBindingElement()
        {
            return _UseManagedPresentationBindingElement.Wrap<VallaRel.ServiceModel.Channels.BindingElement>();
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElement To UseManagedPresentationBindingElement. System.ServiceModel.Description.IPolicyExportExtension System.ServiceModel.Description.IPolicyExportExtension.AsIPolicyExportExtension().

        /// <summary>
        /// Presents the same element through the policy export extension wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.ServiceModel.Description.IPolicyExportExtension AsIPolicyExportExtension()
        {
            return _UseManagedPresentationBindingElement.Wrap<VallaRel.ServiceModel.Description.IPolicyExportExtension>();
        }

        #endregion

        #region Generating UseManagedPresentationBindingElement.cs

        #region ToolsAST Conversion _UseManagedPresentationBindingElement To UseManagedPresentationBindingElement. System.Type GetType().

        /// <summary>
        /// Returns the framework element's runtime type and hides object.GetType for callers that
        /// hold the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType()
        {
            return (Type)_UseManagedPresentationBindingElement.GetType();
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElement To UseManagedPresentationBindingElement. System.Type GetWrappedType().

        /// <summary>
        /// base is object here, so this returns the wrapper class's own runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElement To UseManagedPresentationBindingElement. System.Object Unwrap().

        /// <summary>
        /// Returns the held framework reference itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return _UseManagedPresentationBindingElement;
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElement To UseManagedPresentationBindingElement. System.IntPtr AsPointer().

        /// <summary>
        /// AsPointer is called on the framework element, not on this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return _UseManagedPresentationBindingElement.AsPointer();
        }

        #endregion

        #region ToolsAST Conversion _UseManagedPresentationBindingElement To UseManagedPresentationBindingElement. VallaRel.ClrObject AsClrObject().

        /// <summary>
        /// Calls AsClrObject on the framework element each time; _instance calls it once and keeps
        /// the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return _UseManagedPresentationBindingElement.AsClrObject();
        }

        #endregion

        #endregion

    }

}
