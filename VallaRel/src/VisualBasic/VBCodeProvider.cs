using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.CodeDom;
using VallaRel.CodeDom.Compiler;
using VallaRel.ComponentModel;
using VallaRel.IO;
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Collections.Generic;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.VisualBasic
{
	/// <summary>
	/// Provides access to instances of the Visual Basic code generator and code compiler.
	/// </summary>
	public class VBCodeProvider: IClrObject
	{
		#region Variables

		/// <summary>
		/// Host variable for wrapped Microsoft.VisualBasic.VBCodeProvider object.
		///	<br />Instance of host object
		/// </summary>
		private Microsoft.VisualBasic.VBCodeProvider _VBCodeProvider = null;

		/// <summary>
		/// Handlers attached to the Disposed event, kept so they can be detached again.
		/// </summary>
		private List<KeyValuePair<EventHandler, System.EventHandler>> _DisposedHandlers = new List<KeyValuePair<EventHandler, System.EventHandler>>();

		#endregion

		#region Constructors

		/// <summary>
		/// Stores the given provider as-is, without copying, so the wrapper and the caller share
		/// one instance. Null is accepted here, but every member that touches _VBCodeProvider would
		/// then throw NullReferenceException.
		/// </summary>
		public VBCodeProvider( Microsoft.VisualBasic.VBCodeProvider vBCodeProvider) { _VBCodeProvider = vBCodeProvider; }
		/// <summary>
		/// Creates a provider with default options. This wrapper owns it, and Dispose releases it.
		/// </summary>
		public VBCodeProvider() { _VBCodeProvider = new Microsoft.VisualBasic.VBCodeProvider(); }
		/// <summary>
		/// The unwrapped options object must really be an IDictionary&lt;string, string&gt;. Any
		/// other type makes this cast throw InvalidCastException before a provider is created.
		/// </summary>
		public VBCodeProvider( GenericIDictionary providerOptions) { _VBCodeProvider = new Microsoft.VisualBasic.VBCodeProvider((System.Collections.Generic.IDictionary<string, string>)ClrUtils.UnwrapObject( providerOptions ) ); }
		/// <summary>
		/// Accepts a generic CodeDomProvider wrapper, but the object inside must be the Visual
		/// Basic provider, because it is unwrapped to that exact type before the primary
		/// constructor runs.
		/// </summary>
		public VBCodeProvider( CodeDomProvider codedomprovider) : this(ClrUtils.UnWrap<Microsoft.VisualBasic.VBCodeProvider>( codedomprovider ) ) {}

		#endregion

		#region Operators

		/// <summary>
		/// Converts variable to Microsoft.VisualBasic.VBCodeProvider type
		/// </summary>
		/// <param name="vBCodeProvider">Variable to convert</param>
		/// <returns>Returns converted variable</returns>
		public static implicit operator VBCodeProvider( Microsoft.VisualBasic.VBCodeProvider vBCodeProvider) { if(vBCodeProvider==null) return null; else return new VBCodeProvider( vBCodeProvider); }
		/// <summary>
		/// Converts variable to Microsoft.VisualBasic.VBCodeProvider type
		/// </summary>
		/// <param name="vBCodeProvider">Variable to convert</param>
		/// <returns>Returns converted variable</returns>
		public static implicit operator Microsoft.VisualBasic.VBCodeProvider( VBCodeProvider vBCodeProvider) { if(vBCodeProvider==null) return null; else return vBCodeProvider._VBCodeProvider; }
		/// <summary>
		/// Converts variable to Microsoft.VisualBasic.VBCodeProvider type
		/// </summary>
		/// <param name="rObject">Variable to convert</param>
		/// <returns>Returns converted variable</returns>
		public static implicit operator VBCodeProvider( ClrObject rObject) { if( rObject == null ) return null; else return new VBCodeProvider( (Microsoft.VisualBasic.VBCodeProvider)ClrUtils.UnwrapObject(rObject)); }
		/// <summary>
		/// Converts variable to Microsoft.VisualBasic.VBCodeProvider type
		/// </summary>
		/// <param name="vBCodeProvider">Variable to convert</param>
		/// <returns>Returns converted variable</returns>
		public static implicit operator ClrObject( VBCodeProvider vBCodeProvider) { if(vBCodeProvider == null) return null; else return ClrUtils.AsClrObject( vBCodeProvider._VBCodeProvider); }

		#endregion

		#region Properties

		/// <summary>
		/// Gets the file name extension.
		/// </summary>
		[DispId( 0 )]
		public string FileExtension { get { return _VBCodeProvider.FileExtension; } }

		/// <summary>
		/// Retrieves LanguageOptions specific to Visual Basic.
		/// </summary>
		[DispId( 1 )]
		public System.CodeDom.Compiler.LanguageOptions LanguageOptions { get { return _VBCodeProvider.LanguageOptions; } }

		/// <summary>
		/// The site bound to the compiler provider.
		/// </summary>
		[DispId( 2 )]
		public ISite Site { get { return ClrUtils.Wrap<ISite>(_VBCodeProvider.Site); } set { _VBCodeProvider.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); } }

		/// <summary>
		/// Gets the IContainer that contains the component.
		/// </summary>
		[DispId( 3 )]
		public IContainer Container { get { return ClrUtils.Wrap<IContainer>(_VBCodeProvider.Container); } }
		#endregion

		#region Public Methods

		/// <summary>
		/// Adds an EventHandler delegate to the Disposed event handler list
		/// </summary>
		/// <param name="Event">The EventHandler delegate to add</param>
		[DispId(4)]
		public void Add_Disposed(	   
			EventHandler Event
			)
		{
			// A null handler is ignored silently, so Add_Disposed(null) never registers anything.
			if ( Event != null )
			{
				// A separate System.EventHandler is created for each call. The event on the
				// wrapped provider needs that delegate type, and the closure forwards sender and
				// arguments to the client's handler.
				System.EventHandler handler = delegate (
					System.Object sender,
					System.EventArgs e) 
				{ 
					// The arguments are cast to this library's EventArgs type before the client
					// handler sees them. The client therefore receives the same object the
					// provider raised, not a copy.
					Event(sender, (EventArgs)e); 
				};
				// The client handler is kept paired with the exact closure built for it. A new
				// closure would not be equal to this one, so Remove_Disposed can only detach it
				// through this pair. Adding the same handler twice stores two pairs and attaches
				// two closures.
				_DisposedHandlers.Add( new KeyValuePair<EventHandler, System.EventHandler>( Event, handler ) );
				// The handler is attached only after the pair is recorded, so every closure on the
				// event has a matching entry in _DisposedHandlers.
				_VBCodeProvider.Disposed += handler;

			}
		}

		/// <summary>
		/// Removes an EventHandler delegate to the Disposed event handler list
		/// </summary>
		/// <param name="Event">The EventHandler delegate to remove</param>
		[DispId(5)]
		public void Remove_Disposed(	   
			EventHandler Event
			)
		{
			// A null handler is ignored, matching Add_Disposed.
			if ( Event != null )
			{
				// Searching from the end removes the most recent registration of this handler. If
				// it was added twice, one call detaches one copy and the earlier copy stays
				// attached.
				int index = _DisposedHandlers.FindLastIndex( pair => pair.Key.Equals( Event ) );
				// Removing a handler that was never added, or was already removed, does nothing.
				if ( index >= 0 )
				{
					// The closure is detached from the wrapped provider before its entry is
					// dropped. Removing the entry first would lose the only reference able to
					// unsubscribe it.
					_VBCodeProvider.Disposed -= _DisposedHandlers[index].Value;
					_DisposedHandlers.RemoveAt( index );
				}

			}
		}

		/// <summary>
		/// Adds a Delphi callback to a function pointer in a Delphi object to the 'Disposed' event queue
		/// </summary>
		/// <param name="DelphiObject">Pointer to Delphi object</param>
		/// <param name="FunctionPointer">Pointer to Delphi function calback</param>
		[DispId(6)]
		public void Add_Disposed(
			IntPtr DelphiObject,
			IntPtr FunctionPointer )
		{
			// The registration is keyed by the event name and the wrapped provider, not by this
			// wrapper. "Disposed" must therefore match the event name on the Microsoft provider
			// exactly.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Disposed", _VBCodeProvider, DelphiObject, FunctionPointer );
		}		   


		/// <summary>
		/// Removes a Delphi callback from the 'Disposed' queue
		/// </summary>
		/// <param name="FunctionPointer">Pointer to Delphi function calback</param>
		[DispId(7)]
		public void Remove_Disposed(
			IntPtr FunctionPointer )
		{
			// Unregisters by function pointer under the same event name and wrapped provider used
			// when it was added. A mismatch in either leaves the callback registered.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Disposed", _VBCodeProvider, FunctionPointer );
		}		   

		/// <summary>
		/// Adds a Delegate to the 'Disposed' queue
		/// </summary>
		/// <param name="DelphiObject">Pointer to Delphi object</param>
		/// <param name="ADelegate">Delegate to add to the queue</param>
		[DispId(8)]
		public void Add_Disposed(
			IntPtr DelphiObject,
			Delegate ADelegate)
		{
			// Same keying as the pointer overload: event name "Disposed" plus the wrapped
			// provider, here with a managed delegate as the callback.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Disposed", _VBCodeProvider, DelphiObject, ADelegate );
		}		   


		/// <summary>
		/// Removes a Delegate from the 'Disposed' queue
		/// </summary>
		/// <param name="ADelegate">Delegate to remove from the queue</param>
		[DispId(9)]
		public void Remove_Disposed(
			Delegate ADelegate )
		{
			// The delegate must be the one passed to Add_Disposed for the removal to find it.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Disposed", _VBCodeProvider, ADelegate );
		}

		/// <summary>
		/// Gets the type converter for the Visual Basic language.
		/// </summary>
		/// <param name="type">Type of class to get converter for.</param>
		/// <returns>The type converter for the Visual Basic language.</returns>
		[DispId(10)]
		public TypeConverter GetConverter( 
			Type type)
		{ 
			// The Type wrapper is cast to System.Type and the result is cast back to this
			// library's TypeConverter, so both types need conversions to and from their framework
			// counterparts.
			return (TypeConverter)_VBCodeProvider.GetConverter( (System.Type)type ); 
		}

		/// <summary>
		/// Generates code from the specified code member.
		/// </summary>
		/// <param name="member">Member to generate code for.</param>
		/// <param name="writer">Output to write generated code to.</param>
		/// <param name="options">Code generation options.</param>
		[DispId(11)]
		public void GenerateCodeFromMember( 
			VallaRel.CodeDom.CodeTypeMember member,
			VallaRel.IO.TextWriter writer,
			VallaRel.CodeDom.Compiler.CodeGeneratorOptions options)
		{
			// Each wrapper argument is cast to its System.CodeDom or System.IO counterpart, and
			// the generated text is written to the underlying writer.
			_VBCodeProvider.GenerateCodeFromMember( (System.CodeDom.CodeTypeMember)member, (System.IO.TextWriter)writer, (System.CodeDom.Compiler.CodeGeneratorOptions)options ); 
		}


		/// <summary>
		/// Creates a new code generator instance.
		/// </summary>
		/// <param name="output">Output to write generated code to.</param>
		/// <returns>Returns CodeGeneratorImpl with VB implemented code generation</returns>
		[DispId(12)]
		public ICodeGenerator CreateGenerator( 
			TextWriter output)
		{ 
			// The generator is returned wrapped as ICodeGenerator so clients only ever receive
			// wrapper objects. It writes to the unwrapped writer.
			return ClrUtils.Wrap<ICodeGenerator>( _VBCodeProvider.CreateGenerator( (System.IO.TextWriter)output ) ); 
		}

		/// <summary>
		/// Creates a VB CodeGenerator instance for writing to the specified output file.
		/// </summary>
		/// <param name="fileName">Output file to write generated code to.</param>
		/// <returns>CodeGenerator with VB specific code generation</returns>
		[DispId(13)]
		public ICodeGenerator CreateGenerator( 
			string fileName)
		{ 
			return ClrUtils.Wrap<ICodeGenerator>(_VBCodeProvider.CreateGenerator( fileName ) ); 
		}

		/// <summary>
		/// Compiles an assembly using the specified compiler settings and source code.
		/// </summary>
		/// <param name="options">Compilation options to use.</param>
		/// <param name="compilationUnits">Source code to compile.</param>
		/// <returns>Returns compilers results with VB specific compilation</returns>
		[DispId(14)]
		public CompilerResults CompileAssemblyFromDom( 
			CompilerParameters options,
			CodeCompileUnitArray compilationUnits)
		{ 
			return (CompilerResults)_VBCodeProvider.CompileAssemblyFromDom( (System.CodeDom.Compiler.CompilerParameters)options, (System.CodeDom.CodeCompileUnit[] )compilationUnits ); 
		}

		/// <summary>
		/// Compiles an assembly from the source file that is specified.
		/// </summary>
		/// <param name="options">Compilation options to use.</param>
		/// <param name="fileNames">Source files to compile.</param>
		/// <returns>Returns compilers results with VB specific compilation</returns>
		[DispId(15)]
		public CompilerResults CompileAssemblyFromFile( 
			CompilerParameters options,
			StringArray fileNames)
		{ 
			// The file names are passed as a plain string array.
			return (CompilerResults)_VBCodeProvider.CompileAssemblyFromFile( (System.CodeDom.Compiler.CompilerParameters)options, (string[])fileNames ); 
		}

		/// <summary>
		/// Compiles an assembly from the specified source strings.
		/// </summary>
		/// <param name="options">Compilation options to use.</param>
		/// <param name="sources">Source codes to compile.</param>
		/// <returns>Returns compilers results with VB specific compilation</returns>
		[DispId(16)]
		public CompilerResults CompileAssemblyFromSource( 
			CompilerParameters options,
			StringArray sources )
		{ 
			// Each string in sources is compiled as a separate source text, together in one
			// assembly.
			return (CompilerResults)_VBCodeProvider.CompileAssemblyFromSource( (System.CodeDom.Compiler.CompilerParameters)options, (string[])sources ); 
		}

		/// <summary>
		/// Returns whether the specified value is a valid VB identifier.
		/// </summary>
		/// <param name="value">Value to check.</param>
		/// <returns>true if the specified value is a valid VB identifier, false otherwise.</returns>
		[DispId(17)]
		public bool IsValidIdentifier( 
			string value ) 
		{ 
			return _VBCodeProvider.IsValidIdentifier( value ); 
		}

		/// <summary>
		/// Generates a valid VB identifier with the specified non-valid value.
		/// </summary>
		/// <param name="value">Non-valid identifier to escape.</param>
		/// <returns>Generated string with the escaped value.</returns>
		[DispId(18)]
		public string CreateEscapedIdentifier( 
			string value ) 
		{ 
			return _VBCodeProvider.CreateEscapedIdentifier( value ); 
		}

		/// <summary>
		/// Generates a valid VB identifier with the specified possibly non-valid value.
		/// </summary>
		/// <param name="value">Non-valid identifier to escape.</param>
		/// <returns>Generated string with the valid value.</returns>
		[DispId(19)]
		public string CreateValidIdentifier( 
			string value ) 
		{ 
			return _VBCodeProvider.CreateValidIdentifier( value ); 
		}

		/// <summary>
		/// Gets the output for the specified CodeTypeReference.
		/// </summary>
		/// <param name="type">The CodeTypeReference used to retrieve the type output.</param>
		/// <returns>The output for the specified CodeTypeReference.</returns>
		[DispId(20)]
		public string GetTypeOutput( 
			CodeTypeReference type) 
		{ 
			return _VBCodeProvider.GetTypeOutput( (System.CodeDom.CodeTypeReference)type ); 
		}

		/// <summary>
		/// Gets whether the provider supports the specified GeneratorOptions.
		/// </summary>
		/// <param name="generatorSupport">The GeneratorOptions to use for testing support.</param>
		/// <returns>True if the code generator supports the specified GeneratorOptions.</returns>
		[DispId(21)]
		public bool Supports(
			System.CodeDom.Compiler.GeneratorSupport generatorSupport )
		{ 
			return _VBCodeProvider.Supports( generatorSupport ); 
		}

		/// <summary>
		/// Generates code from the specified expression.
		/// </summary>
		/// <param name="expression">Expression to generate code for.</param>
		/// <param name="writer">Output to write generated code to.</param>
		/// <param name="options">Code generation options.</param>
		[DispId(22)]
		public void GenerateCodeFromExpression(
			CodeExpression expression,
			TextWriter writer,
			CodeGeneratorOptions options)
		{
			_VBCodeProvider.GenerateCodeFromExpression( (System.CodeDom.CodeExpression)expression, (System.IO.TextWriter)writer, (System.CodeDom.Compiler.CodeGeneratorOptions)options ); 
		}

		/// <summary>
		/// Generates code from the specified statement.
		/// </summary>
		/// <param name="statement">Statement to generate code for.</param>
		/// <param name="writer">Output to write generated code to.</param>
		/// <param name="options">Code generation options.</param>
		[DispId(23)]
		public void GenerateCodeFromStatement( 
			CodeStatement statement,
			TextWriter writer,
			CodeGeneratorOptions options)
		{
			_VBCodeProvider.GenerateCodeFromStatement( (System.CodeDom.CodeStatement)statement, (System.IO.TextWriter)writer, (System.CodeDom.Compiler.CodeGeneratorOptions)options ); 
		}

		/// <summary>
		/// Generates code from the specified namespace.
		/// </summary>
		/// <param name="codeNamespace">Namespace to generate code for.</param>
		/// <param name="writer">Output to write generated code to.</param>
		/// <param name="options">Code generation options.</param>
		[DispId(24)]
		public void GenerateCodeFromNamespace(
			CodeNamespace codeNamespace,
			TextWriter writer,
			CodeGeneratorOptions options)
		{
			_VBCodeProvider.GenerateCodeFromNamespace( (System.CodeDom.CodeNamespace)codeNamespace, (System.IO.TextWriter)writer, (System.CodeDom.Compiler.CodeGeneratorOptions)options ); 
		}

		/// <summary>
		/// Generates code from the specified compile unit.
		/// </summary>
		/// <param name="compileUnit">CompileUnit to generate code for.</param>
		/// <param name="writer">Output to write generated code to.</param>
		/// <param name="options">Code generation options.</param>
		[DispId(25)]
		public void GenerateCodeFromCompileUnit(
			CodeCompileUnit compileUnit,
			TextWriter writer,
			CodeGeneratorOptions options)
		{
			_VBCodeProvider.GenerateCodeFromCompileUnit( (System.CodeDom.CodeCompileUnit)compileUnit, (System.IO.TextWriter)writer, (System.CodeDom.Compiler.CodeGeneratorOptions)options ); 
		}

		/// <summary>
		/// Generates code from the specified type.
		/// </summary>
		/// <param name="codeType">Type to generate code for.</param>
		/// <param name="writer">Output to write generated code to.</param>
		/// <param name="options">Code generation options.</param>
		[DispId(26)]
		public void GenerateCodeFromType(
			CodeTypeDeclaration codeType,
			TextWriter writer,
			CodeGeneratorOptions options)
		{
			_VBCodeProvider.GenerateCodeFromType( (System.CodeDom.CodeTypeDeclaration)codeType, (System.IO.TextWriter)writer, (System.CodeDom.Compiler.CodeGeneratorOptions)options ); 
		}

		/// <summary>
		/// Parses the specified TextReader containing VB source 
		/// </summary>
		/// <param name="codeStream">TextReader containing source</param>
		/// <returns>Parsed source as CodeCompileUnit</returns>
		[DispId(27)]
		public CodeCompileUnit Parse( 
			TextReader codeStream)
		{ 
			return (CodeCompileUnit)_VBCodeProvider.Parse( (System.IO.TextReader)codeStream ); 
		}

		/// <summary>
		/// Releases the unmanaged resources and optionally releases the managed resources.
		/// </summary>
		[DispId(28)]
		public void Dispose()
		{
			// Disposing the wrapped provider raises its Disposed event, so every handler attached
			// above runs here. _DisposedHandlers is not cleared, so handlers can still be removed
			// afterwards.
			_VBCodeProvider.Dispose();
		}

		/// <summary>
		/// Returns a String containing the name of the Component, if any. This method should not be overridden.
		/// </summary>
		/// <returns>The name of the Component, if any.</returns>
		[DispId(29)]
		public override string ToString() 
		{
			// Returns the wrapped provider's text, so a wrapper prints the same as its target.
			return _VBCodeProvider.ToString();
		}

		/// <summary>
		/// Retrieves the current lifetime service object that controls the lifetime policy for this instance.
		/// </summary>
		/// <returns>An Object of type ILease used to control the lifetime policy for this instance.</returns>
		[DispId(30)]
		public object GetLifetimeService()
		{
			return _VBCodeProvider.GetLifetimeService();
		}

		/// <summary>
		/// Retrieves the current lifetime service object that controls the lifetime policy for this instance.
		/// </summary>
		/// <returns>An Object of type ILease used to control the lifetime policy for this instance.</returns>
		[DispId(31)]
		public ClrObject GetLifetimeService_()
		{
			// Same lease as GetLifetimeService, wrapped as ClrObject for clients that cannot take
			// a raw object.
			return ClrUtils.AsClrObject( _VBCodeProvider.GetLifetimeService() );
		}

		/// <summary>
		/// Obtains a lifetime service object to control the lifetime policy for this instance.
		/// </summary>
		/// <returns>An object of type System.Runtime.Remoting.Lifetime.ILease used to control the lifetime policy for this instance. This is the current lifetime service object for this instance if one exists; otherwise, a new lifetime service object initialized to the value of the System.Runtime.Remoting.Lifetime.LifetimeServices.LeaseManagerPollTime property.</returns>
		[DispId(32)]
		public object InitializeLifetimeService()
		{
			return _VBCodeProvider.InitializeLifetimeService();
		}

		/// <summary>
		/// Obtains a lifetime service object to control the lifetime policy for this instance.
		/// </summary>
		/// <returns>An object of type System.Runtime.Remoting.Lifetime.ILease used to control the lifetime policy for this instance. This is the current lifetime service object for this instance if one exists; otherwise, a new lifetime service object initialized to the value of the System.Runtime.Remoting.Lifetime.LifetimeServices.LeaseManagerPollTime property.</returns>
		[DispId(33)]
		public ClrObject InitializeLifetimeService_()
		{
			// Same as InitializeLifetimeService, with the result wrapped as ClrObject.
			return ClrUtils.AsClrObject( _VBCodeProvider.InitializeLifetimeService() );
		}

		/// <summary>
		/// Creates an object that contains all the relevant information required to generate a proxy used to communicate with a remote object.
		/// </summary>
		/// <param name="requestedType">The System.Type of the object that the new System.Runtime.Remoting.ObjRef will reference.</param>
		/// <returns>Information required to generate a proxy.</returns>
		[DispId(34)]
		public ObjRef CreateObjRef( 
			Type requestedType )
		{
			return (ObjRef)_VBCodeProvider.CreateObjRef( (System.Type)requestedType ); 
		}

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="obj">The Object to compare with the current Object.</param>
		/// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
		[DispId(35)]
		public override bool Equals(
			Object obj)
		{
			// Equality is decided by the wrapped provider against the unwrapped argument. A
			// wrapper and the raw provider it holds therefore compare equal.
			return _VBCodeProvider.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="obj">The Object to compare with the current Object.</param>
		/// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
		[DispId(36)]
		public bool Equals(
			ClrObject obj)
		{
			// Same rule as the object overload, for arguments already wrapped as ClrObject.
			return _VBCodeProvider.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		[DispId(37)]
		public override int GetHashCode()
		{
			// The hash comes from the wrapped provider, which keeps it consistent with Equals:
			// equal wrappers share one inner object and so one hash.
			return _VBCodeProvider.GetHashCode();
		}

		/// <summary>
		/// Explicitly wraps System.CodeDom.Compiler.CodeDomProvider object
		/// </summary>
		/// <returns>Returns System.CodeDom.Compiler.CodeDomProvider object</returns>
		[DispId(38)]
		public CodeDomProvider AsCodeDomProvider()
		{
			// The returned wrapper shares the same inner provider, so disposing through it also
			// disposes this one.
			return ClrUtils.Wrap<CodeDomProvider>( _VBCodeProvider );
		}

		/// <summary>
		/// Explicitly wraps System.ComponentModel.IComponent object
		/// </summary>
		/// <returns>Returns System.ComponentModel.IComponent object</returns>
		[DispId(39)]
		public IComponent AsIComponent()
		{
			return ClrUtils.Wrap<IComponent>( _VBCodeProvider );
		}

		/// <summary>
		/// Explicitly wraps System.IDisposable object
		/// </summary>
		/// <returns>Returns System.IDisposable object</returns>
		[DispId(40)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>( _VBCodeProvider );
		}

		/// <summary>
		/// Gets the System.Type of the current instance.
		/// </summary>
		/// <returns>The exact runtime type of the current instance. </returns>
		[DispId(41)]
		public Type GetType()
		{
			// Hides object.GetType and reports the wrapped provider's runtime type, not the
			// wrapper's.
			return (Type)_VBCodeProvider.GetType();
		}

		/// <summary>
		/// Gets wrapped type from wrapper
		/// </summary>
		/// <returns>type of the current instance.</returns>
		[DispId(42)]
		public Type GetWrappedType()
		{ 
			// Calls base.GetType, so this returns the wrapper class's own type, despite the method
			// name.
			return (Type)base.GetType(); 
		}
		
		/// <summary>
		/// Gets unwrapped object from wrapper
		/// </summary>
		/// <returns>object contained by the wrapper.</returns>
		[DispId(43)]
		public object Unwrap()
		{
			// Returns the live inner provider, not a copy. Changes made through it are visible
			// through this wrapper.
			return _VBCodeProvider; 
		}

		/// <summary>
		/// Gets pointer to wrapped encapsulated object and inreases reference so it is not removed by Garbage Collector.
		/// <br/>IClrObject class that implements this function ensures that the reference is protected as long as this object is protected.
		/// <br/>Make sure you release this reference with DecRef in order to corectly remove wrapped object from memory
		/// </summary>
		/// <returns>IntPtr that points to encapsulated object</returns>
		[DispId( 44 )]
		public VallaRel.IntPtr AsPointer()
		{
			// The returned pointer holds an extra reference that keeps the provider from being
			// collected. It must be released with DecRef, or the provider is never freed.
			return ClrUtils.AsPointer( _VBCodeProvider );
		}

		/// <summary>
		/// Wraps current object as ClrObject
		/// </summary>
		/// <returns>Current object as ClrObject</returns>
		[DispId(45)]
		public ClrObject AsClrObject() 
		{
			// Wraps the inner provider, not this wrapper, so unwrapping the result gives back the
			// Microsoft provider.
			return ClrUtils.AsClrObject( _VBCodeProvider );
		}
		#endregion

	} // END CLASS DEFINITION VBCodeProvider

} // END NAMESPACE VallaRel.VisualBasic
