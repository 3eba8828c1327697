/*
 * Wraps a remoting ConstructionCall, the message that carries a constructor call and its
 * activation details (activation type, activator, call-site attributes, context properties), and
 * exposes it by dispatch ID. All members forward to the single instance in _ConstructionCall.
 * Message, activator and sink arguments are unwrapped with ClrUtils.UnWrap. Returned references
 * are rewrapped with ClrUtils.Wrap or converted by cast, and members ending in an underscore
 * return the value as a ClrObject. The As methods hand back the same wrapped instance through
 * other VallaRel wrappers such as MethodCall and IMessage. Implicit operators convert to and from
 * the platform type and ClrObject, mapping null to null.
 */
namespace VallaRel.Runtime.Remoting.Messaging {
    using VallaRel.Common;
    using DisplayName = System.ComponentModel.DisplayNameAttribute;
    using DllImportAttribute = System.Runtime.InteropServices.DllImportAttribute;
    using System.Runtime.InteropServices;

    public class ConstructionCall : IClrObject {
        /// <summary>
        /// Set by whichever constructor runs; all members dereference it without a null check.
        /// </summary>
        System.Runtime.Remoting.Messaging.ConstructionCall _ConstructionCall;

        public ConstructionCall(
               System.Runtime.Remoting.Messaging.ConstructionCall constructionCall) {
            _ConstructionCall = constructionCall;
        }

        public ConstructionCall(HeaderArray headers) {
            // The headers go to the platform constructor, which builds a new construction call
            // from them. This relies on HeaderArray converting implicitly to the platform Header
            // array.
            _ConstructionCall = new System.Runtime.Remoting.Messaging.ConstructionCall(headers);
        }

        public ConstructionCall(IMessage m) {
            // The message wrapper is unwrapped, and a new platform construction call is built from
            // that message.
            _ConstructionCall = new System.Runtime.Remoting.Messaging.ConstructionCall(
                ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(m));
        }

        public ConstructionCall(MethodCall methodcall) :
                this(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.ConstructionCall>(methodcall)) {}

        public static implicit operator ConstructionCall(
                System.Runtime.Remoting.Messaging.ConstructionCall constructionCall) {
            // Null stays null, so an absent platform message never becomes a wrapper around null.
            return constructionCall != null ?
                new ConstructionCall(constructionCall) :
                null;
        }

        public static implicit operator System.Runtime.Remoting.Messaging.ConstructionCall(
                ConstructionCall constructionCall) {
            return constructionCall != null ?
                constructionCall._ConstructionCall :
                null;
        }

        public static implicit operator ConstructionCall(ClrObject rObject) {
            // The unwrapped object is cast to the platform ConstructionCall, so a ClrObject
            // holding another type throws InvalidCastException.
            return rObject != (ClrObject)null ?
                 new ConstructionCall(
                    (System.Runtime.Remoting.Messaging.ConstructionCall)ClrUtils.UnwrapObject(rObject)) :
                null;
        }

        public static implicit operator ClrObject(ConstructionCall constructionCall) {
            return constructionCall != null ?
                ClrUtils.AsClrObject(constructionCall._ConstructionCall) :
                null;
        }

        [DispId(0)]
        public ObjectArray CallSiteActivationAttributes {
            // The platform object array is converted to ObjectArray by explicit cast; Args and
            // InArgs follow the same pattern.
            get { return (ObjectArray)_ConstructionCall.CallSiteActivationAttributes; }
        }

        [DispId(1)]
        public Type ActivationType {
            get { return (Type)_ConstructionCall.ActivationType; }
        }

        [DispId(2)]
        public string ActivationTypeName {
            get { return _ConstructionCall.ActivationTypeName; }
        }

        [DispId(3)]
        public VallaRel.Collections.IList ContextProperties {
            // The platform list and dictionary are rewrapped with ClrUtils.Wrap, so reads and
            // writes through the returned wrappers reach the message's own collections.
            get { return ClrUtils.Wrap<VallaRel.Collections.IList>(_ConstructionCall.ContextProperties); }
        }

        [DispId(4)]
        public VallaRel.Collections.IDictionary Properties {
            get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_ConstructionCall.Properties); }
        }

        [DispId(5)]
        public VallaRel.Runtime.Remoting.Activation.IActivator Activator {
            get {
                // Rewraps the activator held by the call for VallaRel callers.
                return ClrUtils.Wrap<VallaRel.Runtime.Remoting.Activation.IActivator>(
                    _ConstructionCall.Activator);
            }
            set {
                // Unwraps the given wrapper, so the platform call only ever stores a platform
                // activator.
                _ConstructionCall.Activator = ClrUtils.UnWrap<System.Runtime.Remoting.Activation.IActivator>(value);
            }
        }

        [DispId(6)]
        public int ArgCount {
            // ArgCount and Args cover every parameter of the constructor, while InArgCount and
            // InArgs cover only the arguments passed in. For a constructor taking (int a, out
            // string b), ArgCount is 2 and InArgCount is 1.
            get { return _ConstructionCall.ArgCount; }
        }

        [DispId(7)]
        public ObjectArray Args {
            get { return (ObjectArray)_ConstructionCall.Args; }
        }

        [DispId(8)]
        public int InArgCount {
            get { return _ConstructionCall.InArgCount; }
        }

        [DispId(9)]
        public ObjectArray InArgs {
            get { return (ObjectArray)_ConstructionCall.InArgs; }
        }

        [DispId(10)]
        public string MethodName {
            get { return _ConstructionCall.MethodName; }
        }

        [DispId(11)]
        public string TypeName {
            get { return _ConstructionCall.TypeName; }
        }

        [DispId(12)]
        public object MethodSignature {
            get { return _ConstructionCall.MethodSignature; }
        }

        [DispId(13)]
        public ClrObject MethodSignature_ {
            // Same signature object as MethodSignature, passed through ClrUtils.AsClrObject.
            get { return ClrUtils.AsClrObject(_ConstructionCall.MethodSignature); }
        }

        [DispId(14)]
        public VallaRel.Reflection.MethodBase MethodBase {
            get { return (VallaRel.Reflection.MethodBase)_ConstructionCall.MethodBase; }
        }

        [DispId(15)]
        public string Uri {
            get { return _ConstructionCall.Uri; }
            // Writes straight through to the wrapped message's Uri; the wrapper keeps no copy.
            set { _ConstructionCall.Uri = value; }
        }

        [DispId(16)]
        public bool HasVarArgs {
            get { return _ConstructionCall.HasVarArgs; }
        }

        [DispId(17)]
        public LogicalCallContext LogicalCallContext {
            get { return (LogicalCallContext)_ConstructionCall.LogicalCallContext; }
        }

        [DispId(18)]
        public void RootSetObjectData(
                VallaRel.Runtime.Serialization.SerializationInfo info,
                VallaRel.Runtime.Serialization.StreamingContext ctx) {
            // The VallaRel SerializationInfo and StreamingContext are passed directly, which
            // relies on their implicit conversions to the platform types; GetObjectData does the
            // same.
            _ConstructionCall.RootSetObjectData(info, ctx);
        }
        
        [DispId(19)]
        public void ResolveMethod() {
            _ConstructionCall.ResolveMethod();
        }

        [DispId(20)]
        public void GetObjectData(
                VallaRel.Runtime.Serialization.SerializationInfo info,
                VallaRel.Runtime.Serialization.StreamingContext context) {
            _ConstructionCall.GetObjectData(info, context);
        }

        [DispId(21)]
        public void Init() {
            _ConstructionCall.Init();
        }

        [DispId(22)]
        public object GetArg(int argNum) {
            // argNum indexes the full argument list (0 to ArgCount - 1), while GetInArg indexes
            // only in-arguments (0 to InArgCount - 1). In the (int a, out string b) example,
            // GetArg(0) and GetInArg(0) both return a, and GetArg(1) returns b. The index is not
            // checked here, so range handling is left to the platform.
            return _ConstructionCall.GetArg(argNum);
        }

        [DispId(23)]
        public ClrObject GetArg_(int argNum) {
            return ClrUtils.AsClrObject(_ConstructionCall.GetArg(argNum));
        }

        [DispId(24)]
        public string GetArgName(int index) {
            return _ConstructionCall.GetArgName(index);
        }
        
        [DispId(25)]
        public object GetInArg(int argNum) {
            return _ConstructionCall.GetInArg(argNum);
        }

        [DispId(26)]
        public ClrObject GetInArg_(int argNum) {
            return ClrUtils.AsClrObject(_ConstructionCall.GetInArg(argNum));
        }

        [DispId(27)]
        public string GetInArgName(int index) {
            return _ConstructionCall.GetInArgName(index);
        }
        
        [DispId(28)]
        public object HeaderHandler(HeaderArray h) {
            // The headers are handed to the platform handler, and its result is returned as a
            // plain object; HeaderHandler_ returns the same result as a ClrObject.
            return _ConstructionCall.HeaderHandler(h);
        }

        [DispId(29)]
        public ClrObject HeaderHandler_(HeaderArray h) {
            return ClrUtils.AsClrObject(_ConstructionCall.HeaderHandler(h));
        }

        [DispId(30)]
        public override string ToString() {
            return _ConstructionCall.ToString();
        }

        [DispId(31)]
        public override bool Equals(object obj) {
            // The argument is unwrapped first, so equality is decided by the platform message's
            // Equals.
            return _ConstructionCall.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(32)]
        public bool Equals(ClrObject obj) {
            return _ConstructionCall.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(33)]
        public override int GetHashCode() {
            return _ConstructionCall.GetHashCode();
        }

        [DispId(34)]
        public MethodCall AsMethodCall() {
            // Returns the same wrapped call through the MethodCall wrapper; the other As methods
            // give the interface views of that instance.
            return ClrUtils.Wrap<MethodCall>(_ConstructionCall);
        }

        [DispId(35)]
        public IMethodCallMessage AsIMethodCallMessage() {
            return ClrUtils.Wrap<IMethodCallMessage>(_ConstructionCall);
        }

        [DispId(36)]
        public IMethodMessage AsIMethodMessage() {
            return ClrUtils.Wrap<IMethodMessage>(_ConstructionCall);
        }

        [DispId(37)]
        public IMessage AsIMessage() {
            return ClrUtils.Wrap<IMessage>(_ConstructionCall);
        }

        [DispId(38)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ConstructionCall);
        }

        [DispId(39)]
        public VallaRel.Runtime.Remoting.Activation.IConstructionCallMessage AsIConstructionCallMessage() {
            return ClrUtils.Wrap<VallaRel.Runtime.Remoting.Activation.IConstructionCallMessage>(_ConstructionCall);
        }

        [DispId(40)]
        public new Type GetType() {
            // Hides object.GetType and reports the wrapped message's runtime type; GetWrappedType
            // reports the wrapper's type.
            return (Type)_ConstructionCall.GetType();
        }

        [DispId(41)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        [DispId(42)]
        public object Unwrap() {
            return _ConstructionCall;
        }

        [DispId(43)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_ConstructionCall);
        }

        [DispId(44)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_ConstructionCall);
        }
    }
}
