/*
 * Exposes the static reflection-model helpers of the managed composition library as instance
 * methods with fixed dispatch ids, so callers that work through dispatch can reach them. Each
 * method converts its wrapper arguments to the underlying library types, calls the matching static
 * helper, and converts or wraps the result on the way back. The class keeps no state, so calls can
 * come in any order on any instance. Wrapper arguments are converted by cast, and untyped wrappers
 * go through ClrUtils.UnwrapObject followed by a cast to the exact generic type the library
 * expects.
 */
using VallaRel.ComponentModel.Composition.Primitives;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.ReflectionModel;
using System.Reflection;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Composition.ReflectionModel
{
    /// <summary>
    /// Each call is independent; the instance only gives dispatch clients something to invoke
    /// methods on.
    /// </summary>
    public class ReflectionModelServices
    {
        /// <summary>
        /// The library returns a lazy part type; it is handed back wrapped as a GenericLazy rather
        /// than unwrapped, so the type is not resolved by this call.
        /// </summary>
        [DispId(0)]
        public GenericLazy GetPartType(ComposablePartDefinition partDefinition)
        {
            return ClrUtils.Wrap<GenericLazy>(
                System.ComponentModel.Composition.ReflectionModel.ReflectionModelServices.GetPartType((System.ComponentModel.Composition.Primitives.ComposablePartDefinition)partDefinition)
                );
        }

        /// <summary>
        /// The flag comes straight from the library for the converted part definition, with no
        /// wrapping because it is a plain bool.
        /// </summary>
        [DispId(1)]
        public bool IsDisposalRequired(ComposablePartDefinition partDefinition)
        {            
            return System.ComponentModel.Composition.ReflectionModel.ReflectionModelServices.IsDisposalRequired((System.ComponentModel.Composition.Primitives.ComposablePartDefinition)partDefinition);
        }

        /// <summary>
        /// Turns the export wrapper into the library object through its implicit operator, which
        /// yields the inner definition or null for a null wrapper, then casts the returned member
        /// info back to this namespace's LazyMemberInfo.
        /// </summary>
        [DispId(2)]
        public LazyMemberInfo GetExportingMember(ExportDefinition exportDefinition)
        {
            return (LazyMemberInfo) System.ComponentModel.Composition.ReflectionModel.ReflectionModelServices.GetExportingMember((System.ComponentModel.Composition.Primitives.ExportDefinition)exportDefinition);
        }

        /// <summary>
        /// Same path as GetExportingMember but for imports; the import wrapper's implicit operator
        /// passes a null wrapper on as null.
        /// </summary>
        [DispId(3)]
        public LazyMemberInfo GetImportingMember(ImportDefinition importDefinition)
        {
            return (LazyMemberInfo)System.ComponentModel.Composition.ReflectionModel.ReflectionModelServices.GetImportingMember((System.ComponentModel.Composition.Primitives.ImportDefinition)importDefinition);
        }

        /// <summary>
        /// Wraps the library's lazy parameter result in a GenericLazy, so the parameter is not
        /// resolved here.
        /// </summary>
        [DispId(4)]
        public GenericLazy GetImportingParameter(ImportDefinition importDefinition)
        {
            return ClrUtils.Wrap<GenericLazy>(
                System.ComponentModel.Composition.ReflectionModel.ReflectionModelServices.GetImportingParameter((System.ComponentModel.Composition.Primitives.ImportDefinition)importDefinition)
                );
        }

        /// <summary>
        /// Passes the converted import definition to the library and returns its answer directly.
        /// </summary>
        [DispId(5)]
        public bool IsImportingParameter(ImportDefinition importDefinition)
        {
            return System.ComponentModel.Composition.ReflectionModel.ReflectionModelServices.IsImportingParameter((System.ComponentModel.Composition.Primitives.ImportDefinition)importDefinition);
        }

        /// <summary>
        /// Passes the converted import definition to the library and returns its answer directly.
        /// </summary>
        [DispId(6)]
        public bool IsExportFactoryImportDefinition(ImportDefinition importDefinition)
        {
            return System.ComponentModel.Composition.ReflectionModel.ReflectionModelServices.IsExportFactoryImportDefinition((System.ComponentModel.Composition.Primitives.ImportDefinition)importDefinition);
        }

        /// <summary>
        /// The cast back uses ContractBasedImportDefinition's implicit operator, so a null library
        /// result comes back as null and anything else gets a new wrapper around the same object.
        /// </summary>
        [DispId(7)]
        public ContractBasedImportDefinition GetExportFactoryProductImportDefinition(ImportDefinition importDefinition)
        {
            return (ContractBasedImportDefinition)
                System.ComponentModel.Composition.ReflectionModel.ReflectionModelServices.GetExportFactoryProductImportDefinition((System.ComponentModel.Composition.Primitives.ImportDefinition)importDefinition);
        }

        /// <summary>
        /// Each lazy and dictionary argument is unwrapped and cast to its exact generic type; if an
        /// unwrapped object is of a different type, the cast throws InvalidCastException before the
        /// library is called. For example, a lazy holding a list of exports passed as imports fails
        /// at the imports cast.
        /// </summary>
        [DispId(8)]
        public ComposablePartDefinition CreatePartDefinition(GenericLazy partType, bool isDisposalRequired, GenericLazy imports, GenericLazy exports, GenericLazy metadata, ICompositionElement origin)
        {
            return (ComposablePartDefinition)
                System.ComponentModel.Composition.ReflectionModel.ReflectionModelServices.CreatePartDefinition((System.Lazy<System.Type>)ClrUtils.UnwrapObject(partType), isDisposalRequired,
                (System.Lazy<IEnumerable<System.ComponentModel.Composition.Primitives.ImportDefinition>>)ClrUtils.UnwrapObject(imports),
                (System.Lazy<IEnumerable<System.ComponentModel.Composition.Primitives.ExportDefinition>>)ClrUtils.UnwrapObject(exports),
                (System.Lazy<IDictionary<string, object>>)ClrUtils.UnwrapObject(metadata),
                ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement>(origin));

        }

        /// <summary>
        /// The result passes through ExportDefinition's implicit operator, so a null result stays
        /// null instead of becoming an empty wrapper.
        /// </summary>
        [DispId(9)]
        public ExportDefinition CreateExportDefinition(LazyMemberInfo exportingMember, string contractName, GenericLazy metadata, ICompositionElement origin)
        {

            return (ExportDefinition)
                System.ComponentModel.Composition.ReflectionModel.ReflectionModelServices.CreateExportDefinition((System.ComponentModel.Composition.ReflectionModel.LazyMemberInfo)exportingMember, contractName,
                (System.Lazy<IDictionary<string, object>>)ClrUtils.UnwrapObject(metadata), ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement>(origin));
        }

        /// <summary>
        /// The shortest member-based overload: it carries no import metadata and no export-factory
        /// flag, and leaves any remaining choices to the library.
        /// </summary>
        [DispId(10)]
        public ContractBasedImportDefinition CreateImportDefinition(LazyMemberInfo importingMember, string contractName, string requiredTypeIdentity, GenericIEnumerable requiredMetadata,
            System.ComponentModel.Composition.Primitives.ImportCardinality cardinality, bool isRecomposable, CreationPolicy requiredCreationPolicy, ICompositionElement origin)
        {
            return (ContractBasedImportDefinition)
                System.ComponentModel.Composition.ReflectionModel.ReflectionModelServices.CreateImportDefinition((System.ComponentModel.Composition.ReflectionModel.LazyMemberInfo)importingMember, contractName, requiredTypeIdentity,
                (System.Collections.Generic.IEnumerable<KeyValuePair<string, System.Type>>) ClrUtils.UnwrapObject(requiredMetadata),
                cardinality, isRecomposable, requiredCreationPolicy, ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement>(origin));
        }

        /// <summary>
        /// Adds import metadata and the export-factory flag to the member-based form; the metadata
        /// dictionary is unwrapped and cast to a dictionary of string keys and object values.
        /// </summary>
        [DispId(11)]
        public ContractBasedImportDefinition CreateImportDefinition(LazyMemberInfo importingMember, string contractName, string requiredTypeIdentity, GenericIEnumerable requiredMetadata,
            System.ComponentModel.Composition.Primitives.ImportCardinality cardinality, bool isRecomposable, CreationPolicy requiredCreationPolicy, GenericIDictionary metadata,bool isExportFactory, ICompositionElement origin)
        {
            return (ContractBasedImportDefinition)
                System.ComponentModel.Composition.ReflectionModel.ReflectionModelServices.CreateImportDefinition((System.ComponentModel.Composition.ReflectionModel.LazyMemberInfo)importingMember, contractName, requiredTypeIdentity,
                (System.Collections.Generic.IEnumerable<KeyValuePair<string, System.Type>>) ClrUtils.UnwrapObject(requiredMetadata), cardinality,
                isRecomposable, requiredCreationPolicy,
                (System.Collections.Generic.IDictionary<string, object>) ClrUtils.UnwrapObject(metadata), isExportFactory,
                ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement>(origin));
        }

        /// <summary>
        /// The fullest member-based overload, adding the prerequisite flag; argument order matters
        /// because isRecomposable and isPreRequisite are adjacent bools and swapping them still
        /// compiles.
        /// </summary>
        [DispId(12)]
        public ContractBasedImportDefinition CreateImportDefinition(LazyMemberInfo importingMember, string contractName, string requiredTypeIdentity, GenericIEnumerable requiredMetadata, 
            System.ComponentModel.Composition.Primitives.ImportCardinality cardinality, bool isRecomposable, bool isPreRequisite, CreationPolicy requiredCreationPolicy, GenericIDictionary metadata, bool isExportFactory, ICompositionElement origin)
        {
            return (ContractBasedImportDefinition)
                System.ComponentModel.Composition.ReflectionModel.ReflectionModelServices.CreateImportDefinition((System.ComponentModel.Composition.ReflectionModel.LazyMemberInfo)importingMember, contractName, requiredTypeIdentity,
                (System.Collections.Generic.IEnumerable<KeyValuePair<string, System.Type>>) ClrUtils.UnwrapObject(requiredMetadata),
                cardinality, isRecomposable,isPreRequisite,
                requiredCreationPolicy, (System.Collections.Generic.IDictionary<string, object>) ClrUtils.UnwrapObject(metadata),
                isExportFactory, ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement>(origin));
        }

        /// <summary>
        /// Parameter-based form: the lazy argument must unwrap to a lazy ParameterInfo, and no
        /// recomposable flag is passed.
        /// </summary>
        [DispId(13)]
        public ContractBasedImportDefinition CreateImportDefinition (GenericLazy parameter, string contractName, string requiredTypeIdentity, GenericIEnumerable requiredMetadata,
         System.ComponentModel.Composition.Primitives.ImportCardinality cardinality, CreationPolicy requiredCreationPolicy, ICompositionElement origin)
        {
            return (ContractBasedImportDefinition)
                System.ComponentModel.Composition.ReflectionModel.ReflectionModelServices.CreateImportDefinition((System.Lazy<ParameterInfo>)ClrUtils.UnwrapObject(parameter), contractName,
                requiredTypeIdentity, (System.Collections.Generic.IEnumerable<KeyValuePair<string, System.Type>>) ClrUtils.UnwrapObject(requiredMetadata)
                , cardinality, requiredCreationPolicy, ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement>(origin));
        }

        /// <summary>
        /// Parameter-based form with metadata and the export-factory flag; it still passes no
        /// recomposable or prerequisite flag.
        /// </summary>
        [DispId(14)]
        public ContractBasedImportDefinition CreateImportDefinition(GenericLazy parameter, string contractName, string requiredTypeIdentity, GenericIEnumerable requiredMetadata,
         System.ComponentModel.Composition.Primitives.ImportCardinality cardinality, CreationPolicy requiredCreationPolicy, GenericIDictionary metadata, bool isExportFactory, ICompositionElement origin)
        {
            return (ContractBasedImportDefinition)
                System.ComponentModel.Composition.ReflectionModel.ReflectionModelServices.CreateImportDefinition((System.Lazy<ParameterInfo>)ClrUtils.UnwrapObject(parameter), contractName,
                requiredTypeIdentity, (System.Collections.Generic.IEnumerable<KeyValuePair<string, System.Type>>) ClrUtils.UnwrapObject(requiredMetadata), cardinality,
                requiredCreationPolicy, (System.Collections.Generic.IDictionary<string, object>) ClrUtils.UnwrapObject(metadata), isExportFactory,
                ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement>(origin));
        }

        /// <summary>
        /// Mirrors the library's try pattern: the bool result says whether the specialization
        /// succeeded, and specialization carries the converted library output.
        /// </summary>
        [DispId(15)]
        public bool TryMakeGenericPartDefinition(ComposablePartDefinition partDefinition, GenericIEnumerable genericParameters, out ComposablePartDefinition specialization)
        {
            // C# requires the out parameter to be assigned before a normal return, and this early
            // assignment meets that before the library call.
            specialization = ClrUtils.GetDefault<ComposablePartDefinition>();
            // The library writes its out value into this local of the library type, since it
            // cannot write into the wrapper-typed out parameter.
            System.ComponentModel.Composition.Primitives.ComposablePartDefinition specializationTmp = ClrUtils.GetDefault<System.ComponentModel.Composition.Primitives.ComposablePartDefinition>();
            // The generic parameter list must unwrap to an enumerable of System.Type, or the cast
            // throws before the library call.
            bool ret = System.ComponentModel.Composition.ReflectionModel.ReflectionModelServices.TryMakeGenericPartDefinition(
                (System.ComponentModel.Composition.Primitives.ComposablePartDefinition)partDefinition,                 
                (System.Collections.Generic.IEnumerable<System.Type>) ClrUtils.UnwrapObject(genericParameters),
                out specializationTmp);
            // Converts the library's out value to the wrapper type, replacing the default set at
            // the start. This happens whether ret is true or false, so check ret before using
            // specialization.
            specialization = specializationTmp;
            return ret;
                
        }
    }
}
