/*
 * Wraps composition hosting objects (a filtered catalog, an import engine and a type catalog), the
 * scoping extension helpers and ArrayList's static factory methods in classes whose members carry
 * dispatch identifiers. Each instance wrapper holds one framework object in a private field and
 * forwards its members to it. Arguments and results cross over through casts, implicit operators
 * and the ClrUtils Wrap, UnWrap and UnwrapObject helpers, and each implicit operator maps null to
 * null. The two helper classes keep no per-instance state: their instance methods call static
 * framework methods. Event members register native callbacks or delegates with the shared
 * ClrEventCallbacks registry.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.ComponentModel.Composition.Primitives;
using VallaRel.Linq;

using VallaRel.Common;

namespace VallaRel.ComponentModel.Composition.Hosting
{
  
  /// <summary>
  /// The DispId numbers give each member a fixed dispatch identifier in declaration order, starting
  /// at zero in every class. Inserting a member or renumbering changes the identifier that
  /// late-bound callers resolve.
  /// </summary>
  public class FilteredCatalog : IClrObject
  {


    /// <summary>
    /// The only state of the wrapper, and nothing in the class reassigns it after construction. A
    /// null passed to the constructor is stored as is, and any later member call then throws
    /// NullReferenceException.
    /// </summary>
    private System.ComponentModel.Composition.Hosting.FilteredCatalog _FilteredCatalog; 

    /// <summary>
    /// Every other way of building this wrapper ends here: the catalog constructor and both
    /// wrapping implicit operators route through it.
    /// </summary>
    public
      FilteredCatalog(System.ComponentModel.Composition.Hosting.FilteredCatalog filteredCatalog)
      {
        _FilteredCatalog = filteredCatalog;
      }
     
    /// <summary>
    /// Turns a general catalog wrapper back into this type by unwrapping it as the framework
    /// FilteredCatalog type and passing the result to the first constructor. No framework catalog
    /// is constructed here.
    /// </summary>
    public 
      FilteredCatalog(VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog composablepartcatalog) : this (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Composition.Hosting.FilteredCatalog>(composablepartcatalog))
      {
      }

    //Operator
    
    public 
      static implicit operator
      FilteredCatalog(System.ComponentModel.Composition.Hosting.FilteredCatalog filteredCatalog)
                {
                    // Null maps to null rather than to a wrapper around null. Otherwise a new
                    // wrapper is built on each conversion, so converting one catalog twice yields
                    // two distinct wrapper instances.
                    return null == filteredCatalog ? null : new FilteredCatalog(filteredCatalog);
                }
                
     
    public 
      static implicit operator
      System.ComponentModel.Composition.Hosting.FilteredCatalog(FilteredCatalog filteredCatalog)
                {
                    // Hands back the stored inner object itself, so framework code receives the
                    // same instance this wrapper forwards to.
                    return null == filteredCatalog ? null : filteredCatalog._FilteredCatalog;
                }
                
     
    public 
      static implicit operator
      FilteredCatalog(ClrObject rObject)
                {
                    // The ClrObject is unwrapped and then cast to the framework type, so content
                    // of any other non-null type throws InvalidCastException here.
                    return null == rObject ? null : new FilteredCatalog((System.ComponentModel.Composition.Hosting.FilteredCatalog) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
                }
                
     
    public 
      static implicit operator
      ClrObject(FilteredCatalog filteredCatalog)
                {
                    // Converts the inner object, not the wrapper, the same way the AsClrObject
                    // method further down does.
                    return null == filteredCatalog ? null : VallaRel.Common.ClrUtils.AsClrObject(filteredCatalog._FilteredCatalog);
                }
                
    //Properties    
    [DispId(0)]
    
    public 
        FilteredCatalog Complement
      {
        get
          {
              // The cast runs the implicit operator above, so each read returns a fresh wrapper
              // around the complement catalog that the framework returns, and a null complement
              // comes back as null.
              return (FilteredCatalog)_FilteredCatalog.Complement;
          }
      }
    [DispId(1)]
    
    public 
        VallaRel.Linq.GenericIQueryable Parts
      {
        get
          {
              // The framework queryable of part definitions is wrapped as a GenericIQueryable
              // before it is returned.
              return (VallaRel.Linq.GenericIQueryable)VallaRel.Common.ClrUtils.Wrap<VallaRel.Linq.GenericIQueryable>(_FilteredCatalog.Parts);
          }
      }
  
    //Events
    [DispId(2)]
    public void Add_Changed(IntPtr DelphiObject,IntPtr FunctionPointer)
    {
      // Records the native function pointer and its object pointer as a handler for the inner
      // catalog's Changed event in the shared registry. The event is identified only by this
      // string.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _FilteredCatalog, DelphiObject, FunctionPointer);
    }
    
    [DispId(3)]
    public void Remove_Changed(IntPtr FunctionPointer)
    {
      // Removal takes the event name and the function pointer, without the object pointer that was
      // given when adding.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _FilteredCatalog, FunctionPointer);
    }
    
    [DispId(4)]
    public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
    {
      // Delegate form of the registration; the matching removal is the Remove_Changed overload
      // that takes a delegate.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _FilteredCatalog, DelphiObject, ADelegate);
    }
    
    [DispId(5)]
    public void Remove_Changed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _FilteredCatalog, ADelegate);
    }
    
    [DispId(6)]
    public void Add_Changing(IntPtr DelphiObject,IntPtr FunctionPointer)
    {
      // Same registration as for Changed but under the name Changing, which is the event the
      // framework raises before the catalog changes.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", _FilteredCatalog, DelphiObject, FunctionPointer);
    }
    
    [DispId(7)]
    public void Remove_Changing(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", _FilteredCatalog, FunctionPointer);
    }
    
    [DispId(8)]
    public void Add_Changing(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", _FilteredCatalog, DelphiObject, ADelegate);
    }
    
    [DispId(9)]
    public void Remove_Changing(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", _FilteredCatalog, ADelegate);
    }
    //Methods
    [DispId(10)]
    public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
      {
          // The framework enumerator over part definitions is wrapped as a GenericIEnumerator
          // instead of being returned directly.
          return (VallaRel.Collections.Generic.GenericIEnumerator)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_FilteredCatalog.GetEnumerator());
      }
    
    [DispId(11)]
    public VallaRel.Collections.Generic.GenericIEnumerable GetExports(VallaRel.ComponentModel.Composition.Primitives.ImportDefinition definition)
      {
          // The definition wrapper is cast to the framework ImportDefinition before the lookup.
          // The resulting sequence of part-definition and export-definition pairs is wrapped as a
          // GenericIEnumerable.
          return (VallaRel.Collections.Generic.GenericIEnumerable)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_FilteredCatalog.GetExports((System.ComponentModel.Composition.Primitives.ImportDefinition)definition));
      }
    
    [DispId(12)]
    public 
      FilteredCatalog IncludeDependencies()
      {
        // Gets a new filtered catalog widened by the parts that the current selection depends on,
        // and the cast wraps it in a new wrapper.
        return (FilteredCatalog) _FilteredCatalog.IncludeDependencies();
      }
    
    [DispId(13)]
    public 
      FilteredCatalog IncludeDependencies(GenericFunc2 importFilter)
      {
        // The predicate passed down is a lambda that unwraps importFilter and casts it to
        // Func<ImportDefinition,bool> on every call, not once here. If importFilter holds some
        // other delegate type, InvalidCastException surfaces only when the framework invokes the
        // predicate.
        return (FilteredCatalog) _FilteredCatalog.IncludeDependencies(arg => ((System.Func<System.ComponentModel.Composition.Primitives.ImportDefinition,bool>)VallaRel.Common.ClrUtils.UnwrapObject(importFilter))(arg));
      }
    
    [DispId(14)]
    public 
      FilteredCatalog IncludeDependents()
      {
        // Like IncludeDependencies, but it widens the selection with the parts that depend on the
        // current selection.
        return (FilteredCatalog) _FilteredCatalog.IncludeDependents();
      }
    
    [DispId(15)]
    public 
      FilteredCatalog IncludeDependents(GenericFunc2 importFilter)
      {
        // Uses the same deferred unwrapping of importFilter as the filtered IncludeDependencies
        // overload.
        return (FilteredCatalog) _FilteredCatalog.IncludeDependents(arg => ((System.Func<System.ComponentModel.Composition.Primitives.ImportDefinition,bool>)VallaRel.Common.ClrUtils.UnwrapObject(importFilter))(arg));
      }
    
    [DispId(16)]
    public void Dispose()
      {
        // Disposes the inner catalog, but the wrapper keeps its reference, so later members
        // forward to the disposed object.
        _FilteredCatalog.Dispose();        
      }
    
    [DispId(17)]
    public override string ToString()
      {
        return _FilteredCatalog.ToString();
      }
    
    [DispId(18)]
    public override bool Equals(object obj)
      {
        // The argument passes through UnwrapObject and the inner catalog's own Equals decides.
        // GetHashCode below also comes from the inner object, so equality and hashing follow the
        // same object.
        return _FilteredCatalog.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }
      
    [DispId(19)]
    public bool Equals(ClrObject obj)
      {
        // Overload for ClrObject arguments, with the same comparison as above.
        return _FilteredCatalog.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }
      
    [DispId(20)]
    public override int GetHashCode()
      {
      
        return _FilteredCatalog.GetHashCode();
      }
    
    [DispId(21)]
    public VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog AsComposablePartCatalog()
      {
        // Wraps the same inner object under the base catalog wrapper, which is the reverse of the
        // constructor that takes a ComposablePartCatalog.
        return (VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog)VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog>(_FilteredCatalog);
      }
    
    /// <summary>
    /// This and the next two methods each wrap the same inner catalog under one interface it
    /// implements, so the caller gets a view typed as that interface.
    /// </summary>
    [DispId(22)]
    public VallaRel.Collections.IEnumerable AsIEnumerable()
      {
        return (VallaRel.Collections.IEnumerable)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_FilteredCatalog);
      }
    
    [DispId(23)]
    public System.IDisposable AsIDisposable()
      {
        return (System.IDisposable)VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_FilteredCatalog);
      }
    
    [DispId(24)]
    public INotifyComposablePartCatalogChanged AsINotifyComposablePartCatalogChanged()
      {
        return (INotifyComposablePartCatalogChanged)VallaRel.Common.ClrUtils.Wrap<INotifyComposablePartCatalogChanged>(_FilteredCatalog);
      }
    
    [DispId(25)]
    public VallaRel.Type GetType()
      {
      
        // Reports the inner catalog's runtime type, converted by cast to VallaRel.Type. It hides
        // object.GetType, so a call through an object-typed reference reaches object.GetType and
        // reports the wrapper class instead.
        return (System.Type)_FilteredCatalog.GetType();
      }
    
    [DispId(26)]
    public System.Type GetWrappedType()
      {
      
        // base.GetType() is object.GetType on this wrapper, so it returns this wrapper class
        // rather than the framework catalog type.
        return (System.Type)base.GetType();
      }
    
    [DispId(27)]
    public object Unwrap()
      {
      
        // Returns the stored reference itself, the same object that the implicit conversion to the
        // framework type yields.
        return _FilteredCatalog;
      }
    
    [DispId(28)]
    public IntPtr AsPointer()
      {
      
        // ClrUtils.AsPointer is applied to the inner object, not the wrapper.
        return VallaRel.Common.ClrUtils.AsPointer(_FilteredCatalog);
      }
    
    [DispId(29)]
    public ClrObject AsClrObject()
      {
      
        return VallaRel.Common.ClrUtils.AsClrObject(_FilteredCatalog);
      }
    
  }

  /// <summary>
  /// Wraps a framework import engine, which satisfies and releases the imports of composable parts
  /// from the exports of a source provider. The field, operators and helper methods follow the same
  /// pattern as the filtered catalog wrapper.
  /// </summary>
  public class ImportEngine : IClrObject
  {


    private System.ComponentModel.Composition.Hosting.ImportEngine _ImportEngine; 

    public
      ImportEngine(System.ComponentModel.Composition.Hosting.ImportEngine importEngine)
      {
        _ImportEngine = importEngine;
      }
     
    /// <summary>
    /// The ExportProvider wrapper is cast to the framework provider, a new framework engine is
    /// built over it, and that engine is stored through the first constructor.
    /// </summary>
    public 
      ImportEngine(ExportProvider sourceProvider) : this (new System.ComponentModel.Composition.Hosting.ImportEngine((System.ComponentModel.Composition.Hosting.ExportProvider)sourceProvider))
      {
      }
    /// <summary>
    /// isThreadSafe is passed to the framework engine unchanged.
    /// </summary>
    public 
      ImportEngine(ExportProvider sourceProvider, bool isThreadSafe) : this (new System.ComponentModel.Composition.Hosting.ImportEngine((System.ComponentModel.Composition.Hosting.ExportProvider)sourceProvider, isThreadSafe))
      {
      }
    /// <summary>
    /// CompositionOptions is already the framework enum, so it passes through without conversion.
    /// </summary>
    public 
      ImportEngine(ExportProvider sourceProvider, System.ComponentModel.Composition.Hosting.CompositionOptions compositionOptions) : this (new System.ComponentModel.Composition.Hosting.ImportEngine((System.ComponentModel.Composition.Hosting.ExportProvider)sourceProvider, compositionOptions))
      {
      }

    //Operator
    
    public 
      static implicit operator
      ImportEngine(System.ComponentModel.Composition.Hosting.ImportEngine importEngine)
                {
                    return null == importEngine ? null : new ImportEngine(importEngine);
                }
                
     
    public 
      static implicit operator
      System.ComponentModel.Composition.Hosting.ImportEngine(ImportEngine importEngine)
                {
                    return null == importEngine ? null : importEngine._ImportEngine;
                }
                
     
    public 
      static implicit operator
      ImportEngine(ClrObject rObject)
                {
                    return null == rObject ? null : new ImportEngine((System.ComponentModel.Composition.Hosting.ImportEngine) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
                }
                
     
    public 
      static implicit operator
      ClrObject(ImportEngine importEngine)
                {
                    return null == importEngine ? null : VallaRel.Common.ClrUtils.AsClrObject(importEngine._ImportEngine);
                }
                
    //Methods
    [DispId(0)]
    public void PreviewImports(VallaRel.ComponentModel.Composition.Primitives.ComposablePart part, AtomicComposition atomicComposition)
      {
        // Both wrappers are cast to framework types, and the preview of the part's imports runs
        // within the given atomic composition.
        _ImportEngine.PreviewImports((System.ComponentModel.Composition.Primitives.ComposablePart)part,(System.ComponentModel.Composition.Hosting.AtomicComposition)atomicComposition);        
      }
    
    [DispId(1)]
    public void SatisfyImports(VallaRel.ComponentModel.Composition.Primitives.ComposablePart part)
      {
        // The part wrapper is cast to the framework ComposablePart, whose imports the engine fills
        // and keeps tracked for recomposition.
        _ImportEngine.SatisfyImports((System.ComponentModel.Composition.Primitives.ComposablePart)part);        
      }
    
    [DispId(2)]
    public void SatisfyImportsOnce(VallaRel.ComponentModel.Composition.Primitives.ComposablePart part)
      {
        // Once variant: the imports are set, but the part is not kept for later recomposition.
        _ImportEngine.SatisfyImportsOnce((System.ComponentModel.Composition.Primitives.ComposablePart)part);        
      }
    
    [DispId(3)]
    public void ReleaseImports(VallaRel.ComponentModel.Composition.Primitives.ComposablePart part, AtomicComposition atomicComposition)
      {
        // Releases the part's imports within the given atomic composition, after both arguments
        // are cast to framework types.
        _ImportEngine.ReleaseImports((System.ComponentModel.Composition.Primitives.ComposablePart)part,(System.ComponentModel.Composition.Hosting.AtomicComposition)atomicComposition);        
      }
    
    [DispId(4)]
    public void Dispose()
      {
        _ImportEngine.Dispose();        
      }
    
    [DispId(5)]
    public override string ToString()
      {
        return _ImportEngine.ToString();
      }
    
    [DispId(6)]
    public override bool Equals(object obj)
      {
        return _ImportEngine.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }
      
    [DispId(7)]
    public bool Equals(ClrObject obj)
      {
        return _ImportEngine.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }
      
    [DispId(8)]
    public override int GetHashCode()
      {
      
        return _ImportEngine.GetHashCode();
      }
    
    [DispId(9)]
    public ICompositionService AsICompositionService()
      {
        // The engine implements ICompositionService, and this wraps it under that interface.
        return (ICompositionService)VallaRel.Common.ClrUtils.Wrap<ICompositionService>(_ImportEngine);
      }
    
    [DispId(10)]
    public System.IDisposable AsIDisposable()
      {
        return (System.IDisposable)VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_ImportEngine);
      }
    
    [DispId(11)]
    public VallaRel.Type GetType()
      {
      
        return (System.Type)_ImportEngine.GetType();
      }
    
    [DispId(12)]
    public System.Type GetWrappedType()
      {
      
        return (System.Type)base.GetType();
      }
    
    [DispId(13)]
    public object Unwrap()
      {
      
        return _ImportEngine;
      }
    
    [DispId(14)]
    public IntPtr AsPointer()
      {
      
        return VallaRel.Common.ClrUtils.AsPointer(_ImportEngine);
      }
    
    [DispId(15)]
    public ClrObject AsClrObject()
      {
      
        return VallaRel.Common.ClrUtils.AsClrObject(_ImportEngine);
      }
    
  }

  /// <summary>
  /// Gives instance-method access to the static scoping extension methods. Each method forwards to
  /// the static framework method, except ContainsPartMetadata, which is invoked by name through a
  /// cached ClrObject because its type argument arrives only at runtime.
  /// </summary>
  public class ScopingExtensions
  {
    /// <summary>
    /// Cache behind _instance, which is its only reader.
    /// </summary>
    private static ClrObject _Instance;

    internal static ClrObject _instance 
    {
      get 
      {
        // Created on the first read from the framework type and IntPtr.Zero, then reused on every
        // later read.
        if (null == _Instance)
        {
         _Instance = new ClrObject(typeof (System.ComponentModel.Composition.Hosting.ScopingExtensions), System.IntPtr.Zero);
        }
        return _Instance;
      }
    }

    //Methods
    [DispId(0)]
    public bool Exports(VallaRel.ComponentModel.Composition.Primitives.ComposablePartDefinition part, string contractName)
      {
        // True when the part definition exports the named contract. The wrapper is cast to the
        // framework definition first.
        return System.ComponentModel.Composition.Hosting.ScopingExtensions.Exports((System.ComponentModel.Composition.Primitives.ComposablePartDefinition)part, contractName);        
      }
    
    [DispId(1)]
    public bool Imports(VallaRel.ComponentModel.Composition.Primitives.ComposablePartDefinition part, string contractName)
      {
        // True when the part definition imports the named contract.
        return System.ComponentModel.Composition.Hosting.ScopingExtensions.Imports((System.ComponentModel.Composition.Primitives.ComposablePartDefinition)part, contractName);        
      }
    
    [DispId(2)]
    public bool Imports(VallaRel.ComponentModel.Composition.Primitives.ComposablePartDefinition part, string contractName, System.ComponentModel.Composition.Primitives.ImportCardinality importCardinality)
      {
        // Adds a cardinality, so only imports of the named contract with that cardinality count.
        return System.ComponentModel.Composition.Hosting.ScopingExtensions.Imports((System.ComponentModel.Composition.Primitives.ComposablePartDefinition)part, contractName,importCardinality);        
      }
    
    [DispId(3)]
    public bool ContainsPartMetadataWithKey(VallaRel.ComponentModel.Composition.Primitives.ComposablePartDefinition part, string key)
      {
        // True when the part's metadata holds the key, whatever its value.
        return System.ComponentModel.Composition.Hosting.ScopingExtensions.ContainsPartMetadataWithKey((System.ComponentModel.Composition.Primitives.ComposablePartDefinition)part, key);        
      }

    [DispId(4)]
    public bool ContainsPartMetadata(System.Type T, VallaRel.ComponentModel.Composition.Primitives.ComposablePartDefinition part, string key, object value)
      {
        // T is the single generic argument and also the third parameter type, so the three-type
        // list selects ContainsPartMetadata<T>(definition, string, T). With T as typeof(string),
        // key "Scope" and value "x", the call resolves to ContainsPartMetadata<string>(part,
        // "Scope", "x"). Only value passes through UnwrapObject; part and key go in as given.
        return _instance.InvokeGenericMethod<System.Boolean>("ContainsPartMetadata", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { T }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof (System.ComponentModel.Composition.Primitives.ComposablePartDefinition), typeof (System.String), T }), new object[] { part, key, VallaRel.Common.ClrUtils.UnwrapObject(value), });        
      }

    [DispId(5)]
    public bool ContainsPartMetadata(System.Type T, VallaRel.ComponentModel.Composition.Primitives.ComposablePartDefinition part, string key, ClrObject value)
      {
        // Same generic invocation, with a ClrObject value that UnwrapObject turns into the object
        // passed as the metadata value.
        return _instance.InvokeGenericMethod<System.Boolean>("ContainsPartMetadata", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { T }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof (System.ComponentModel.Composition.Primitives.ComposablePartDefinition), typeof (System.String), T }), new object[] { part, key, VallaRel.Common.ClrUtils.UnwrapObject(value), });        
      }

    [DispId(6)]
    public VallaRel.ComponentModel.Composition.Hosting.FilteredCatalog Filter(VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog catalog, GenericFunc2 filter)
      {
          // Builds a filtered catalog that keeps the part definitions for which the filter returns
          // true. As in IncludeDependencies, filter is unwrapped and cast inside the lambda at
          // each evaluation, and the cast wraps the framework result.
          return (VallaRel.ComponentModel.Composition.Hosting.FilteredCatalog)System.ComponentModel.Composition.Hosting.ScopingExtensions.Filter((System.ComponentModel.Composition.Primitives.ComposablePartCatalog)catalog, arg => ((System.Func<System.ComponentModel.Composition.Primitives.ComposablePartDefinition,bool>)VallaRel.Common.ClrUtils.UnwrapObject(filter))(arg));
      }
    

  }

  /// <summary>
  /// Wraps a framework type catalog, which builds part definitions from an explicit set of types.
  /// It follows the filtered catalog pattern, has no events and adds an ICompositionElement view.
  /// </summary>
  public class TypeCatalog : IClrObject
  {


    private System.ComponentModel.Composition.Hosting.TypeCatalog _TypeCatalog; 

    public
      TypeCatalog(System.ComponentModel.Composition.Hosting.TypeCatalog typeCatalog)
      {
        _TypeCatalog = typeCatalog;
      }
     
    /// <summary>
    /// TypeArray is converted to Type[] by cast before the framework catalog is built.
    /// </summary>
    public 
      TypeCatalog(TypeArray types) : this (new System.ComponentModel.Composition.Hosting.TypeCatalog((System.Type[])types))
      {
      }
    /// <summary>
    /// The sequence wrapper is unwrapped and cast, so the unwrapped object has to implement
    /// IEnumerable&lt;Type&gt; or InvalidCastException is thrown.
    /// </summary>
    public 
      TypeCatalog(VallaRel.Collections.Generic.GenericIEnumerable types) : this (new System.ComponentModel.Composition.Hosting.TypeCatalog((System.Collections.Generic.IEnumerable<System.Type>)VallaRel.Common.ClrUtils.UnwrapObject(types)))
      {
      }
    /// <summary>
    /// definitionOrigin is unwrapped to the framework ICompositionElement and passed on as the
    /// origin of the created definitions.
    /// </summary>
    public 
      TypeCatalog(VallaRel.Collections.Generic.GenericIEnumerable types, VallaRel.ComponentModel.Composition.Primitives.ICompositionElement definitionOrigin) : this (new System.ComponentModel.Composition.Hosting.TypeCatalog((System.Collections.Generic.IEnumerable<System.Type>)VallaRel.Common.ClrUtils.UnwrapObject(types), VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement>(definitionOrigin)))
      {
      }
    /// <summary>
    /// The reflection context wrapper is cast to the framework ReflectionContext that the catalog
    /// uses when it reflects over the types.
    /// </summary>
    public 
      TypeCatalog(VallaRel.Collections.Generic.GenericIEnumerable types, VallaRel.Reflection.ReflectionContext reflectionContext) : this (new System.ComponentModel.Composition.Hosting.TypeCatalog((System.Collections.Generic.IEnumerable<System.Type>)VallaRel.Common.ClrUtils.UnwrapObject(types), (System.Reflection.ReflectionContext)reflectionContext))
      {
      }
    public 
      TypeCatalog(VallaRel.Collections.Generic.GenericIEnumerable types, VallaRel.Reflection.ReflectionContext reflectionContext, VallaRel.ComponentModel.Composition.Primitives.ICompositionElement definitionOrigin) : this (new System.ComponentModel.Composition.Hosting.TypeCatalog((System.Collections.Generic.IEnumerable<System.Type>)VallaRel.Common.ClrUtils.UnwrapObject(types), (System.Reflection.ReflectionContext)reflectionContext, VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ICompositionElement>(definitionOrigin)))
      {
      }
    
    /// <summary>
    /// Converts a general catalog wrapper back into this type by unwrapping it as the framework
    /// TypeCatalog, as the matching FilteredCatalog constructor does.
    /// </summary>
    public 
      TypeCatalog(VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog composablepartcatalog) : this (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Composition.Hosting.TypeCatalog>(composablepartcatalog))
      {
      }

    //Operator
    
    public 
      static implicit operator
      TypeCatalog(System.ComponentModel.Composition.Hosting.TypeCatalog typeCatalog)
                {
                    return null == typeCatalog ? null : new TypeCatalog(typeCatalog);
                }
                
     
    public 
      static implicit operator
      System.ComponentModel.Composition.Hosting.TypeCatalog(TypeCatalog typeCatalog)
                {
                    return null == typeCatalog ? null : typeCatalog._TypeCatalog;
                }
                
     
    public 
      static implicit operator
      TypeCatalog(ClrObject rObject)
                {
                    return null == rObject ? null : new TypeCatalog((System.ComponentModel.Composition.Hosting.TypeCatalog) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
                }
                
     
    public 
      static implicit operator
      ClrObject(TypeCatalog typeCatalog)
                {
                    return null == typeCatalog ? null : VallaRel.Common.ClrUtils.AsClrObject(typeCatalog._TypeCatalog);
                }
                
    //Properties    
    [DispId(0)]
    
    public 
        VallaRel.Linq.GenericIQueryable Parts
      {
        get
          {
              // The part definitions built from the types are wrapped as a GenericIQueryable.
              return (VallaRel.Linq.GenericIQueryable)VallaRel.Common.ClrUtils.Wrap<VallaRel.Linq.GenericIQueryable>(_TypeCatalog.Parts);
          }
      }
  
    //Methods
    [DispId(1)]
    public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
      {
          return (VallaRel.Collections.Generic.GenericIEnumerator)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_TypeCatalog.GetEnumerator());
      }
    
    [DispId(2)]
    public override string ToString()
      {
        return _TypeCatalog.ToString();
      }
    
    [DispId(3)]
    public VallaRel.Collections.Generic.GenericIEnumerable GetExports(VallaRel.ComponentModel.Composition.Primitives.ImportDefinition definition)
      {
          return (VallaRel.Collections.Generic.GenericIEnumerable)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeCatalog.GetExports((System.ComponentModel.Composition.Primitives.ImportDefinition)definition));
      }
    
    [DispId(4)]
    public void Dispose()
      {
        _TypeCatalog.Dispose();        
      }
    
    [DispId(5)]
    public override bool Equals(object obj)
      {
        return _TypeCatalog.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }
      
    [DispId(6)]
    public bool Equals(ClrObject obj)
      {
        return _TypeCatalog.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }
      
    [DispId(7)]
    public override int GetHashCode()
      {
      
        return _TypeCatalog.GetHashCode();
      }
    
    [DispId(8)]
    public VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog AsComposablePartCatalog()
      {
        return (VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog)VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog>(_TypeCatalog);
      }
    
    [DispId(9)]
    public VallaRel.Collections.IEnumerable AsIEnumerable()
      {
        return (VallaRel.Collections.IEnumerable)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_TypeCatalog);
      }
    
    [DispId(10)]
    public System.IDisposable AsIDisposable()
      {
        return (System.IDisposable)VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_TypeCatalog);
      }
    
    [DispId(11)]
    public VallaRel.ComponentModel.Composition.Primitives.ICompositionElement AsICompositionElement()
      {
        // The type catalog is itself a composition element, and this wraps it under that
        // interface.
        return (VallaRel.ComponentModel.Composition.Primitives.ICompositionElement)VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Composition.Primitives.ICompositionElement>(_TypeCatalog);
      }
    
    [DispId(12)]
    public VallaRel.Type GetType()
      {
      
        return (System.Type)_TypeCatalog.GetType();
      }
    
    [DispId(13)]
    public System.Type GetWrappedType()
      {
      
        return (System.Type)base.GetType();
      }
    
    [DispId(14)]
    public object Unwrap()
      {
      
        return _TypeCatalog;
      }
    
    [DispId(15)]
    public IntPtr AsPointer()
      {
      
        return VallaRel.Common.ClrUtils.AsPointer(_TypeCatalog);
      }
    
    [DispId(16)]
    public ClrObject AsClrObject()
      {
      
        return VallaRel.Common.ClrUtils.AsClrObject(_TypeCatalog);
      }
    
  }

}

namespace VallaRel.Collections
{
  
  /// <summary>
  /// Exposes ArrayList's static factory methods as instance methods. The IList overloads unwrap the
  /// argument with UnWrap, call the framework method and wrap the IList result again, while the
  /// ArrayList overloads convert both ways by cast. Adapter, FixedSize, ReadOnly and Synchronized
  /// each return a view over the given list, so changes made through the original list show through
  /// the result.
  /// </summary>
  public class ArrayListHelper
  {

    //Methods
    [DispId(0)]
    public VallaRel.Collections.ArrayList Adapter(VallaRel.Collections.IList list)
      {
          // Builds an ArrayList view over any IList, so ArrayList members such as Sort and
          // BinarySearch act on the underlying list. The result is converted by cast rather than
          // by Wrap.
          return (VallaRel.Collections.ArrayList)System.Collections.ArrayList.Adapter((System.Collections.IList)VallaRel.Common.ClrUtils.UnWrap<System.Collections.IList>(list));
      }
    
    [DispId(1)]
    public VallaRel.Collections.IList FixedSize(VallaRel.Collections.IList list)
      {
          // Add and Remove on the result throw NotSupportedException, while setting an element by
          // index still writes through to the list.
          return (VallaRel.Collections.IList)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(System.Collections.ArrayList.FixedSize((System.Collections.IList)VallaRel.Common.ClrUtils.UnWrap<System.Collections.IList>(list)));
      }
    
    [DispId(2)]
    public VallaRel.Collections.ArrayList FixedSize(VallaRel.Collections.ArrayList list)
      {
          return (VallaRel.Collections.ArrayList)System.Collections.ArrayList.FixedSize((System.Collections.ArrayList)list);
      }
    
    [DispId(3)]
    public VallaRel.Collections.IList ReadOnly(VallaRel.Collections.IList list)
      {
          // Every write through the result throws NotSupportedException, but reads still see later
          // changes made to the original list.
          return (VallaRel.Collections.IList)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(System.Collections.ArrayList.ReadOnly((System.Collections.IList)VallaRel.Common.ClrUtils.UnWrap<System.Collections.IList>(list)));
      }
    
    [DispId(4)]
    public VallaRel.Collections.ArrayList ReadOnly(VallaRel.Collections.ArrayList list)
      {
          return (VallaRel.Collections.ArrayList)System.Collections.ArrayList.ReadOnly((System.Collections.ArrayList)list);
      }
    
    [DispId(5)]
    public VallaRel.Collections.ArrayList Repeat(object value, int count)
      {
          // Fills count slots with the same unwrapped value reference. For example, a count of 3
          // gives a three-element list whose slots all hold that one object, and a negative count
          // throws ArgumentOutOfRangeException.
          return (VallaRel.Collections.ArrayList)System.Collections.ArrayList.Repeat(VallaRel.Common.ClrUtils.UnwrapObject(value),count);
      }
      
    [DispId(6)]
    public VallaRel.Collections.ArrayList Repeat(ClrObject value, int count)
      {
          return (VallaRel.Collections.ArrayList)System.Collections.ArrayList.Repeat(VallaRel.Common.ClrUtils.UnwrapObject(value),count);
      }
      
    [DispId(7)]
    public VallaRel.Collections.IList Synchronized(VallaRel.Collections.IList list)
      {
          // Each call on the returned wrapper locks the list's SyncRoot, but enumeration is not
          // covered by that lock, so code that iterates must lock SyncRoot itself.
          return (VallaRel.Collections.IList)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(System.Collections.ArrayList.Synchronized((System.Collections.IList)VallaRel.Common.ClrUtils.UnWrap<System.Collections.IList>(list)));
      }
    
    [DispId(8)]
    public VallaRel.Collections.ArrayList Synchronized(VallaRel.Collections.ArrayList list)
      {
          return (VallaRel.Collections.ArrayList)System.Collections.ArrayList.Synchronized((System.Collections.ArrayList)list);
      }
    

  }

}
