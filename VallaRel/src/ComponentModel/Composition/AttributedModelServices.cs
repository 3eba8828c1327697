/*
 * Exposes the static helpers of System.ComponentModel.Composition.AttributedModelServices as
 * instance methods that COM clients can call. Each method carries a dispatch id. Non-generic
 * helpers are called directly once the wrapper arguments are cast or unwrapped into their System
 * types. Generic helpers take their type argument only as a runtime Type, so they are reached
 * through the shared ClrObject in _instance by method name, generic type arguments, parameter
 * types and arguments. Most helpers come in pairs that differ only in taking the part or value as
 * object or as ClrObject; both forms pass through ClrUtils.UnwrapObject before reaching the
 * library.
 */
using VallaRel.Common;
using VallaRel.ComponentModel.Composition.Hosting;
using VallaRel.ComponentModel.Composition.Primitives;
using VallaRel.Reflection;

#pragma warning disable CS1572

namespace VallaRel.ComponentModel.Composition
{
    #region Public Classes

    /// <summary>
    /// Holds no per-instance state, so any number of instances share the one cached ClrObject.
    /// Dispatch ids run from 0 through 33 with no gaps or repeats, so a new method needs the next
    /// unused id or it will collide with an existing entry.
    /// </summary>
    public class AttributedModelServices
    {
        #region Private AttributedModelServices
        /// <summary>
        /// Backing store for _instance. It stays null until the first generic call and is then
        /// reused for every later call.
        /// </summary>
        private static ClrObject _Instance;
        /// <summary>
        /// Wraps the Type of the static library class, not an instance of it. InvokeGenericMethod
        /// can then look up its generic static methods by name and signature.
        /// </summary>
        internal static ClrObject _instance
        {
            get
            {
                // The first access creates the wrapper and later accesses return the same object.
                // There is no lock, so two threads that arrive together may each build one and the
                // last write is the one kept.
                if (_Instance == null)
                    _Instance = new ClrObject(typeof(System.ComponentModel.Composition.AttributedModelServices));
                return _Instance;
            }
        }
        #endregion Private AttributedModelServices
        #region GetMetadataView
        /// <summary>
        /// A C# call cannot supply a generic argument held in a runtime Type, so TMetadataView is
        /// passed as a type array and the method is bound by reflection. The result comes back
        /// typed as object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object GetMetadataView(
            [System.Runtime.InteropServices.In] Type TMetadataView,
            [System.Runtime.InteropServices.In] VallaRel.Collections.Generic.GenericIDictionary metadata)
        {
            {
                // The parameter type is given as the open IDictionary<,> definition, not a closed
                // dictionary type. The metadata wrapper itself is passed on as the argument
                // without unwrapping.
                return _instance.InvokeGenericMethod<object>("GetMetadataView", ClrUtils.CreateTypeArray((System.Type)TMetadataView), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IDictionary<,>)),
                     metadata);
            }
        }
        /// <summary>
        /// Makes the same reflective call as GetMetadataView. It differs only in asking
        /// InvokeGenericMethod for a ClrObject, so the caller receives the metadata view still
        /// wrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject GetMetadataView_(
            [System.Runtime.InteropServices.In] Type TMetadataView,
            [System.Runtime.InteropServices.In] VallaRel.Collections.Generic.GenericIDictionary metadata)
        {
            {
                return _instance.InvokeGenericMethod<ClrObject>("GetMetadataView", ClrUtils.CreateTypeArray((System.Type)TMetadataView), ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IDictionary<,>)),
                     metadata);
            }
        }
        #endregion GetMetadataView

        #region CreatePart1
        /// <summary>
        /// Builds a part from an attributed object given as a plain object. UnwrapObject turns it
        /// into the underlying CLR object before the library sees it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ComposablePart CreatePart(
            [System.Runtime.InteropServices.In] object attributedPart)
        {
            {
                return System.ComponentModel.Composition.AttributedModelServices.CreatePart(
                    ClrUtils.UnwrapObject(attributedPart));
            }
        }
        /// <summary>
        /// The ClrObject form of the single-argument CreatePart. It takes the same unwrap path, so
        /// both forms reach the library with the same kind of argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ComposablePart CreatePart(
            [System.Runtime.InteropServices.In] ClrObject attributedPart)
        {
            {
                return System.ComponentModel.Composition.AttributedModelServices.CreatePart(
                    ClrUtils.UnwrapObject(attributedPart));
            }
        }
        /// <summary>
        /// Adds a ReflectionContext, which is cast to System.Reflection.ReflectionContext before
        /// the call. Only the part argument goes through UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public ComposablePart CreatePart(
            [System.Runtime.InteropServices.In] object attributedPart,
            [System.Runtime.InteropServices.In] ReflectionContext reflectionContext)
        {
            {
                return System.ComponentModel.Composition.AttributedModelServices.CreatePart(
                    ClrUtils.UnwrapObject(attributedPart),
                     (System.Reflection.ReflectionContext)reflectionContext);
            }
        }
        /// <summary>
        /// ClrObject counterpart of the overload above, with the same cast of the reflection
        /// context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public ComposablePart CreatePart(
            [System.Runtime.InteropServices.In] ClrObject attributedPart,
            [System.Runtime.InteropServices.In] ReflectionContext reflectionContext)
        {
            {
                return System.ComponentModel.Composition.AttributedModelServices.CreatePart(
                    ClrUtils.UnwrapObject(attributedPart),
                     (System.Reflection.ReflectionContext)reflectionContext);
            }
        }
        #endregion CreatePart1
        #region CreatePart2
        /// <summary>
        /// The part definition is cast to the library's ComposablePartDefinition, while the
        /// attributed part is unwrapped. The two arguments are passed in that order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public ComposablePart CreatePart(
            [System.Runtime.InteropServices.In] ComposablePartDefinition partDefinition,
            [System.Runtime.InteropServices.In] object attributedPart)
        {
            {
                return System.ComponentModel.Composition.AttributedModelServices.CreatePart(
                     (System.ComponentModel.Composition.Primitives.ComposablePartDefinition)partDefinition,
                    ClrUtils.UnwrapObject(attributedPart));
            }
        }
        /// <summary>
        /// Same as the overload above, but for a part that arrives as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ComposablePart CreatePart(
            [System.Runtime.InteropServices.In] ComposablePartDefinition partDefinition,
            [System.Runtime.InteropServices.In] ClrObject attributedPart)
        {
            {
                return System.ComponentModel.Composition.AttributedModelServices.CreatePart(
                     (System.ComponentModel.Composition.Primitives.ComposablePartDefinition)partDefinition,
                    ClrUtils.UnwrapObject(attributedPart));
            }
        }
        #endregion CreatePart2
        #region CreatePartDefinition1
        /// <summary>
        /// The origin goes through ClrUtils.UnWrap with the ICompositionElement interface as its
        /// target type instead of a plain cast. The type argument is cast to System.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ComposablePartDefinition CreatePartDefinition(
            [System.Runtime.InteropServices.In] Type type,
            [System.Runtime.InteropServices.In] ICompositionElement origin)
        {
            {
                return System.ComponentModel.Composition.AttributedModelServices.CreatePartDefinition(
                    (System.Type)type,
                     ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement>(origin));
            }
        }
        /// <summary>
        /// Adds the ensureIsDiscoverable flag, which is passed to the library unchanged. Otherwise
        /// this matches the two-argument overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public ComposablePartDefinition CreatePartDefinition(
            [System.Runtime.InteropServices.In] Type type,
            [System.Runtime.InteropServices.In] ICompositionElement origin,
            [System.Runtime.InteropServices.In] bool ensureIsDiscoverable)
        {
            {
                return System.ComponentModel.Composition.AttributedModelServices.CreatePartDefinition(
                    (System.Type)type,
                     ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement>(origin),
                    ensureIsDiscoverable);
            }
        }
        #endregion CreatePartDefinition1

        #region GetTypeIdentity
        /// <summary>
        /// Returns the library's type identity string for a type. The type is cast to System.Type
        /// first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public string GetTypeIdentity(
            [System.Runtime.InteropServices.In] Type type)
        {
            {
                return System.ComponentModel.Composition.AttributedModelServices.GetTypeIdentity(
                    (System.Type)type);
            }
        }
        /// <summary>
        /// Overload for a method: the wrapper MethodInfo is cast to System.Reflection.MethodInfo
        /// before the library computes its identity string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public string GetTypeIdentity(
            [System.Runtime.InteropServices.In] MethodInfo method)
        {
            {
                return System.ComponentModel.Composition.AttributedModelServices.GetTypeIdentity(
                     (System.Reflection.MethodInfo)method);
            }
        }
        /// <summary>
        /// Returns the contract name the library derives for the type after the cast to
        /// System.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public string GetContractName(
            [System.Runtime.InteropServices.In] Type type)
        {
            {
                return System.ComponentModel.Composition.AttributedModelServices.GetContractName(
                    (System.Type)type);
            }
        }
        #endregion GetTypeIdentity

        #region AddExportedValue1

        /// <summary>
        /// The library method is AddExportedValue&lt;T&gt;(CompositionBatch, T), so T is the
        /// generic argument and also the type of the second parameter. For example, T = string
        /// gives the parameter types CompositionBatch and string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public ComposablePart AddExportedValue(
            [System.Runtime.InteropServices.In] Type T,
            [System.Runtime.InteropServices.In] CompositionBatch batch,
            [System.Runtime.InteropServices.In] object exportedValue)
        {
            {
                // The batch is passed without unwrapping, while the exported value is unwrapped.
                // The value must therefore be assignable to T, or the reflective call cannot bind
                // it.
                return _instance.InvokeGenericMethod<ComposablePart>("AddExportedValue", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray(typeof(System.ComponentModel.Composition.Hosting.CompositionBatch), (System.Type)T),
                     batch,
                     ClrUtils.UnwrapObject(exportedValue));
            }
        }
        /// <summary>
        /// Same reflective call as the overload above, taking the exported value as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public ComposablePart AddExportedValue(
            [System.Runtime.InteropServices.In] Type T,
            [System.Runtime.InteropServices.In] CompositionBatch batch,
            [System.Runtime.InteropServices.In] ClrObject exportedValue)
        {
            {
                return _instance.InvokeGenericMethod<ComposablePart>("AddExportedValue", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray(typeof(System.ComponentModel.Composition.Hosting.CompositionBatch), (System.Type)T),
                     batch,
                     ClrUtils.UnwrapObject(exportedValue));
            }
        }
        #endregion AddExportedValue1
        #region ComposeExportedValue1
        /// <summary>
        /// Mirrors AddExportedValue but targets a CompositionContainer. The library method returns
        /// nothing, so the call is typed as object and its result is discarded.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ComposeExportedValue(
            [System.Runtime.InteropServices.In] Type T,
            [System.Runtime.InteropServices.In]
                CompositionContainer container,
            [System.Runtime.InteropServices.In] object exportedValue)
        {
            {
                // The parameter types are CompositionContainer followed by T, matching the library
                // signature ComposeExportedValue<T>(container, value).
                _instance.InvokeGenericMethod<object>("ComposeExportedValue", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray(typeof(System.ComponentModel.Composition.Hosting.CompositionContainer), (System.Type)T),
                     container,
                     ClrUtils.UnwrapObject(exportedValue));
            }
        }
        /// <summary>
        /// ClrObject form of the two-argument ComposeExportedValue, using the same parameter types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void ComposeExportedValue(
            [System.Runtime.InteropServices.In] Type T,
            [System.Runtime.InteropServices.In]
                CompositionContainer container,
            [System.Runtime.InteropServices.In] ClrObject exportedValue)
        {
            {
                _instance.InvokeGenericMethod<object>("ComposeExportedValue", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray(typeof(System.ComponentModel.Composition.Hosting.CompositionContainer), (System.Type)T),
                     container,
                     ClrUtils.UnwrapObject(exportedValue));
            }
        }
        #endregion ComposeExportedValue1

        #region AddExportedValue2

        /// <summary>
        /// The contract-name overload. Its parameter types gain string between the batch and T, so
        /// the signature becomes (CompositionBatch, string, T).
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public ComposablePart AddExportedValue(
            [System.Runtime.InteropServices.In] Type T,
            [System.Runtime.InteropServices.In] CompositionBatch batch,
            [System.Runtime.InteropServices.In] string contractName,
            [System.Runtime.InteropServices.In] object exportedValue)
        {
            {
                // The contractName string is passed directly; only the exported value is
                // unwrapped.
                return _instance.InvokeGenericMethod<ComposablePart>("AddExportedValue", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray(typeof(System.ComponentModel.Composition.Hosting.CompositionBatch), typeof(string), (System.Type)T),
                     batch,
                     contractName,
                     ClrUtils.UnwrapObject(exportedValue));
            }
        }
        /// <summary>
        /// ClrObject form of the contract-name AddExportedValue, with the same three parameter
        /// types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public ComposablePart AddExportedValue(
            [System.Runtime.InteropServices.In] Type T,
            [System.Runtime.InteropServices.In] CompositionBatch batch,
            [System.Runtime.InteropServices.In] string contractName,
            [System.Runtime.InteropServices.In] ClrObject exportedValue)
        {
            {
                return _instance.InvokeGenericMethod<ComposablePart>("AddExportedValue", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray(typeof(System.ComponentModel.Composition.Hosting.CompositionBatch), typeof(string), (System.Type)T),
                     batch,
                     contractName,
                     ClrUtils.UnwrapObject(exportedValue));
            }
        }
        #endregion AddExportedValue2
        #region ComposeExportedValue2
        /// <summary>
        /// The contract-name form for a container, bound to the signature (CompositionContainer,
        /// string, T). Its result is discarded as in the two-argument form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public void ComposeExportedValue(
            [System.Runtime.InteropServices.In] Type T,
            [System.Runtime.InteropServices.In]
                CompositionContainer container,
            [System.Runtime.InteropServices.In] string contractName,
            [System.Runtime.InteropServices.In] object exportedValue)
        {
            {
                // The argument order must follow the parameter type array: container, contract
                // name, then the unwrapped value.
                _instance.InvokeGenericMethod<object>("ComposeExportedValue", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray(typeof(System.ComponentModel.Composition.Hosting.CompositionContainer), typeof(string), (System.Type)T),
                     container,
                     contractName,
                     ClrUtils.UnwrapObject(exportedValue));
            }
        }
        /// <summary>
        /// ClrObject form of the contract-name ComposeExportedValue.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void ComposeExportedValue(
            [System.Runtime.InteropServices.In] Type T,
            [System.Runtime.InteropServices.In]
                CompositionContainer container,
            [System.Runtime.InteropServices.In] string contractName,
            [System.Runtime.InteropServices.In] ClrObject exportedValue)
        {
            {
                _instance.InvokeGenericMethod<object>("ComposeExportedValue", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray(typeof(System.ComponentModel.Composition.Hosting.CompositionContainer), typeof(string), (System.Type)T),
                     container,
                     contractName,
                     ClrUtils.UnwrapObject(exportedValue));
            }
        }
        #endregion ComposeExportedValue2

        #region AddPart
        /// <summary>
        /// The batch is cast to the library CompositionBatch and the attributed part is unwrapped.
        /// The library's returned part is handed straight back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public ComposablePart AddPart(
            [System.Runtime.InteropServices.In] CompositionBatch batch,
            [System.Runtime.InteropServices.In] object attributedPart)
        {
            {
                return System.ComponentModel.Composition.AttributedModelServices.AddPart(
                     (System.ComponentModel.Composition.Hosting.CompositionBatch)batch,
                    ClrUtils.UnwrapObject(attributedPart));
            }
        }
        /// <summary>
        /// Same as the overload above for a part supplied as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public ComposablePart AddPart(
            [System.Runtime.InteropServices.In] CompositionBatch batch,
            [System.Runtime.InteropServices.In] ClrObject attributedPart)
        {
            {
                return System.ComponentModel.Composition.AttributedModelServices.AddPart(
                     (System.ComponentModel.Composition.Hosting.CompositionBatch)batch,
                    ClrUtils.UnwrapObject(attributedPart));
            }
        }
        #endregion AddPart
        #region ComposeParts
        /// <summary>
        /// The ObjectArray is cast to object[] and passed as a whole. Its elements are not run
        /// through UnwrapObject, unlike the single-part methods, so each element is given to the
        /// library as it stands.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public void ComposeParts(
            [System.Runtime.InteropServices.In] CompositionContainer container,
            [System.Runtime.InteropServices.In] ObjectArray attributedParts)
        {
            System.ComponentModel.Composition.AttributedModelServices.ComposeParts(
                (System.ComponentModel.Composition.Hosting.CompositionContainer)container,
                (object[])attributedParts);
        }
        #endregion ComposeParts

        #region SatisfyImportsOnce
        /// <summary>
        /// The composition service is unwrapped through ClrUtils.UnWrap to the library
        /// ICompositionService interface. The part is unwrapped with UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public ComposablePart SatisfyImportsOnce(
            [System.Runtime.InteropServices.In] ICompositionService compositionService,
            [System.Runtime.InteropServices.In] object attributedPart)
        {
            {
                return System.ComponentModel.Composition.AttributedModelServices.SatisfyImportsOnce(
                     ClrUtils.UnWrap<System.ComponentModel.Composition.ICompositionService>(compositionService),
                    ClrUtils.UnwrapObject(attributedPart));
            }
        }
        /// <summary>
        /// ClrObject form of the two-argument SatisfyImportsOnce.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public ComposablePart SatisfyImportsOnce(
            [System.Runtime.InteropServices.In] ICompositionService compositionService,
            [System.Runtime.InteropServices.In] ClrObject attributedPart)
        {
            {
                return System.ComponentModel.Composition.AttributedModelServices.SatisfyImportsOnce(
                     ClrUtils.UnWrap<System.ComponentModel.Composition.ICompositionService>(compositionService),
                    ClrUtils.UnwrapObject(attributedPart));
            }
        }
        /// <summary>
        /// Adds a ReflectionContext, which is cast to System.Reflection.ReflectionContext and
        /// passed last.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public ComposablePart SatisfyImportsOnce(
            [System.Runtime.InteropServices.In] ICompositionService compositionService,
            [System.Runtime.InteropServices.In] object attributedPart,
            [System.Runtime.InteropServices.In] ReflectionContext reflectionContext)
        {
            {
                return System.ComponentModel.Composition.AttributedModelServices.SatisfyImportsOnce(
                     ClrUtils.UnWrap<System.ComponentModel.Composition.ICompositionService>(compositionService),
                    ClrUtils.UnwrapObject(attributedPart),
                     (System.Reflection.ReflectionContext)reflectionContext);
            }
        }
        /// <summary>
        /// ClrObject form of the three-argument SatisfyImportsOnce.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public ComposablePart SatisfyImportsOnce(
            [System.Runtime.InteropServices.In] ICompositionService compositionService,
            [System.Runtime.InteropServices.In] ClrObject attributedPart,
            [System.Runtime.InteropServices.In] ReflectionContext reflectionContext)
        {
            {
                return System.ComponentModel.Composition.AttributedModelServices.SatisfyImportsOnce(
                     ClrUtils.UnWrap<System.ComponentModel.Composition.ICompositionService>(compositionService),
                    ClrUtils.UnwrapObject(attributedPart),
                     (System.Reflection.ReflectionContext)reflectionContext);
            }
        }
        #endregion SatisfyImportsOnce


        #region Exports
        /// <summary>
        /// The non-generic check. It asks the library whether the part definition exports
        /// contractType, with both arguments cast to their System types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public bool Exports_(
            [System.Runtime.InteropServices.In] ComposablePartDefinition part,
            [System.Runtime.InteropServices.In] Type contractType)
        {
            {
                return System.ComponentModel.Composition.AttributedModelServices.Exports(
                     (System.ComponentModel.Composition.Primitives.ComposablePartDefinition)part,
                    (System.Type)contractType);
            }
        }
        /// <summary>
        /// Generic form of the check. T is the contract type and the only parameter type is
        /// ComposablePartDefinition, so it binds to Exports&lt;T&gt;(part).
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public bool Exports_(
            [System.Runtime.InteropServices.In] Type T,
            [System.Runtime.InteropServices.In] ComposablePartDefinition part)
        {
            {
                return _instance.InvokeGenericMethod<bool>("Exports", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray(typeof(System.ComponentModel.Composition.Primitives.ComposablePartDefinition)),
                     part);
            }
        }
        #endregion Exports
        #region Imports
        /// <summary>
        /// Non-generic check of whether the part definition imports contractType, with both
        /// arguments cast to their System types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public bool Imports(
            [System.Runtime.InteropServices.In] ComposablePartDefinition part,
            [System.Runtime.InteropServices.In] Type contractType)
        {
            {
                return System.ComponentModel.Composition.AttributedModelServices.Imports(
                     (System.ComponentModel.Composition.Primitives.ComposablePartDefinition)part,
                    (System.Type)contractType);
            }
        }
        /// <summary>
        /// Generic form: T is the contract type, bound to
        /// Imports&lt;T&gt;(ComposablePartDefinition) by reflection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public bool Imports(
            [System.Runtime.InteropServices.In] Type T,
            [System.Runtime.InteropServices.In] ComposablePartDefinition part)
        {
            {
                return _instance.InvokeGenericMethod<bool>("Imports", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray(typeof(System.ComponentModel.Composition.Primitives.ComposablePartDefinition)),
                     part);
            }
        }
        /// <summary>
        /// Adds an ImportCardinality, already the library's enum type, so it is passed without
        /// conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public bool Imports(
            [System.Runtime.InteropServices.In] ComposablePartDefinition part,
            [System.Runtime.InteropServices.In] Type contractType,
            [System.Runtime.InteropServices.In] System.ComponentModel.Composition.Primitives.ImportCardinality importCardinality)
        {
            {
                return System.ComponentModel.Composition.AttributedModelServices.Imports(
                     (System.ComponentModel.Composition.Primitives.ComposablePartDefinition)part,
                    (System.Type)contractType,
                    importCardinality);
            }
        }
        /// <summary>
        /// Generic form with cardinality. The parameter type array lists ComposablePartDefinition
        /// then ImportCardinality so that reflection picks the two-parameter Imports&lt;T&gt;
        /// overload and not the single-parameter one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public bool Imports(
            [System.Runtime.InteropServices.In] Type T,
            [System.Runtime.InteropServices.In] ComposablePartDefinition part,
            [System.Runtime.InteropServices.In] System.ComponentModel.Composition.Primitives.ImportCardinality importCardinality)
        {
            {
                return _instance.InvokeGenericMethod<bool>("Imports", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray(typeof(System.ComponentModel.Composition.Primitives.ComposablePartDefinition), typeof(System.ComponentModel.Composition.Primitives.ImportCardinality)),
                     part,
                     importCardinality);
            }
        }
        #endregion Imports
    }
    #endregion Public Classes
}
