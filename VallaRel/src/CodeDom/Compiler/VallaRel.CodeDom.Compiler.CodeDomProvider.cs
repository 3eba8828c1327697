using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using VallaRel.IO;

namespace VallaRel.CodeDom.Compiler
{
	/// <summary>
	/// Comment For Class CodeDomProvider
	/// </summary>
	public class CodeDomProvider : IClrObject
	{
		/// <summary>
		/// The wrapped provider. All calls forward to it, so disposing it through Dispose affects
		/// every holder of the same provider.
		/// </summary>
		private System.CodeDom.Compiler.CodeDomProvider _CodeDomProvider;
		/// <summary>
		/// Handlers passed to Add_Disposed, each paired with the lambda attached for it.
		/// </summary>
		private System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<EventHandler, System.EventHandler>> _DisposedHandlers = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<EventHandler, System.EventHandler>>();
		/// <summary>
		/// Underlying Constructor
		/// </summary>
		public CodeDomProvider(System.CodeDom.Compiler.CodeDomProvider codeDomProvider)
		{
			// The provider is stored as given. A null provider makes every member throw
			// NullReferenceException.
			_CodeDomProvider = codeDomProvider;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CodeDomProvider(VallaRel.ComponentModel.Component component): this(ClrUtils.UnWrap<System.CodeDom.Compiler.CodeDomProvider>(component))
		{}

		/// <summary>
		/// Comment For Operator CodeDomProvider.CodeDomProvider(underlyingType) -> CodeDomProvider
		/// </summary>
		public static implicit operator CodeDomProvider(System.CodeDom.Compiler.CodeDomProvider codeDomProvider)
		{
			if (codeDomProvider != null)
			{
				return new CodeDomProvider(codeDomProvider);
			}
			return null;
		}

		/// <summary>
		/// Comment For Operator CodeDomProvider.CodeDomProvider(CodeDomProvider) -> underlyingType
		/// </summary>
		public static implicit operator System.CodeDom.Compiler.CodeDomProvider(CodeDomProvider codeDomProvider)
		{
			if (codeDomProvider != null)
			{
				return codeDomProvider._CodeDomProvider;
			}
			return null;
		}

		/// <summary>
		/// Comment For Operator CodeDomProvider.CodeDomProvider(ClrObject) -> CodeDomProvider
		/// </summary>
		public static implicit operator CodeDomProvider(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws InvalidCastException when the wrapped object is not a
				// CodeDomProvider.
				return new CodeDomProvider((System.CodeDom.Compiler.CodeDomProvider)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Comment For Operator CodeDomProvider.CodeDomProvider(CodeDomProvider) -> ClrObject
		/// </summary>
		public static implicit operator ClrObject(CodeDomProvider codeDomProvider)
		{
			if (codeDomProvider != null)
			{
				return ClrUtils.AsClrObject(codeDomProvider._CodeDomProvider);
			}
			return null;
		}

		/// <summary>
		/// Comment For Property CodeDomProvider.FileExtension
		/// </summary>
		[DispId(0)]
		public string FileExtension
		{
			get { return _CodeDomProvider.FileExtension; }
		}

		/// <summary>
		/// Comment For Property CodeDomProvider.LanguageOptions
		/// </summary>
		[DispId(1)]
		public System.CodeDom.Compiler.LanguageOptions LanguageOptions
		{
			get { return _CodeDomProvider.LanguageOptions; }
		}

		/// <summary>
		/// Comment For Property CodeDomProvider.Site
		/// </summary>
		[DispId(2)]
		public VallaRel.ComponentModel.ISite Site
		{
			// The site is wrapped on the way out and unwrapped on the way in, so the provider only
			// ever holds the runtime ISite.
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_CodeDomProvider.Site); }
			set { _CodeDomProvider.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
		}

		/// <summary>
		/// Comment For Property CodeDomProvider.Container
		/// </summary>
		[DispId(3)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_CodeDomProvider.Container); }
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.Add_Disposed
		/// </summary>
		[DispId(4)]
		public void Add_Disposed(EventHandler Event)
		{
			// A null handler is ignored. Otherwise a new lambda is attached that forwards sender
			// and arguments to the handler, so each call adds one more subscription.
			if (Event != null)
			{
				// The subscription lasts until Remove_Disposed detaches it, and it keeps the handler
				// alive until then.
				System.EventHandler handler = (System.Object sender, System.EventArgs e)=>
				{
					Event(sender, (EventArgs)e);
				};
				_DisposedHandlers.Add(new System.Collections.Generic.KeyValuePair<EventHandler, System.EventHandler>(Event, handler));
				_CodeDomProvider.Disposed += handler;
			}
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.Remove_Disposed
		/// </summary>
		[DispId(5)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
			{
				for (int i = _DisposedHandlers.Count - 1; i >= 0; i--)
				{
					if (_DisposedHandlers[i].Key.Equals(Event))
					{
						_CodeDomProvider.Disposed -= _DisposedHandlers[i].Value;
						_DisposedHandlers.RemoveAt(i);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.Add_Disposed
		/// </summary>
		[DispId(6)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The event name string has to match the runtime event name, because the callback
			// registry looks the event up by this name. The host object and function pointer are
			// kept so that the native function can be called with its object.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _CodeDomProvider, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.Remove_Disposed
		/// </summary>
		[DispId(7)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			// Unregistration finds the entry by event name, provider and function pointer. The
			// host object is not needed for the match.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _CodeDomProvider, FunctionPointer);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.Add_Disposed
		/// </summary>
		[DispId(8)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This overload registers a managed delegate in place of a raw function pointer, under
			// the same event name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _CodeDomProvider, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.Remove_Disposed
		/// </summary>
		[DispId(9)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _CodeDomProvider, ADelegate);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.CreateGenerator
		/// </summary>
		[DispId(10)]
		public ICodeGenerator CreateGenerator(TextWriter output)
		{
			// The generator is wrapped for the host. This provider method is marked obsolete in
			// the runtime, and many providers throw NotImplementedException from it.
			return ClrUtils.Wrap<ICodeGenerator>(_CodeDomProvider.CreateGenerator(output));
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.CreateGenerator
		/// </summary>
		[DispId(11)]
		public ICodeGenerator CreateGenerator(string fileName)
		{
			return ClrUtils.Wrap<ICodeGenerator>(_CodeDomProvider.CreateGenerator(fileName));
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.GetConverter
		/// </summary>
		[DispId(12)]
		public VallaRel.ComponentModel.TypeConverter GetConverter(Type type)
		{
			// The runtime TypeConverter is converted implicitly to the wrapper type on return.
			return _CodeDomProvider.GetConverter(type);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.CompileAssemblyFromDom
		/// </summary>
		[DispId(13)]
		public CompilerResults CompileAssemblyFromDom(CompilerParameters options, CodeCompileUnitArray compilationUnits)
		{
			// The wrapper array and result types are converted implicitly at this boundary.
			// Compile errors are reported in CompilerResults.Errors and are not thrown.
			return _CodeDomProvider.CompileAssemblyFromDom(options, compilationUnits);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.CompileAssemblyFromFile
		/// </summary>
		[DispId(14)]
		public CompilerResults CompileAssemblyFromFile(CompilerParameters options, StringArray fileNames)
		{
			return _CodeDomProvider.CompileAssemblyFromFile(options, fileNames);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.CompileAssemblyFromSource
		/// </summary>
		[DispId(15)]
		public CompilerResults CompileAssemblyFromSource(CompilerParameters options, StringArray sources)
		{
			// Each string is full source text, not a file path. Pass paths to
			// CompileAssemblyFromFile instead.
			return _CodeDomProvider.CompileAssemblyFromSource(options, sources);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.IsValidIdentifier
		/// </summary>
		[DispId(16)]
		public bool IsValidIdentifier(string value)
		{
			return _CodeDomProvider.IsValidIdentifier(value);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.CreateEscapedIdentifier
		/// </summary>
		[DispId(17)]
		public string CreateEscapedIdentifier(string value)
		{
			// The result is the value escaped for the provider's language when it clashes with a
			// keyword, and the value unchanged otherwise.
			return _CodeDomProvider.CreateEscapedIdentifier(value);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.CreateValidIdentifier
		/// </summary>
		[DispId(18)]
		public string CreateValidIdentifier(string value)
		{
			return _CodeDomProvider.CreateValidIdentifier(value);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.GetTypeOutput
		/// </summary>
		[DispId(19)]
		public string GetTypeOutput(CodeTypeReference type)
		{
			return _CodeDomProvider.GetTypeOutput(type);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.Supports
		/// </summary>
		[DispId(20)]
		public bool Supports(System.CodeDom.Compiler.GeneratorSupport generatorSupport)
		{
			// Call this before the GenerateCodeFrom* methods, because a provider may not support
			// every construct those methods are given.
			return _CodeDomProvider.Supports(generatorSupport);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.GenerateCodeFromExpression
		/// </summary>
		[DispId(21)]
		public void GenerateCodeFromExpression(CodeExpression expression, TextWriter writer, CodeGeneratorOptions options)
		{
			// Output goes to the given writer. This wrapper does not flush or close it.
			_CodeDomProvider.GenerateCodeFromExpression(expression, writer, options);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.GenerateCodeFromStatement
		/// </summary>
		[DispId(22)]
		public void GenerateCodeFromStatement(CodeStatement statement, TextWriter writer, CodeGeneratorOptions options)
		{
			_CodeDomProvider.GenerateCodeFromStatement(statement, writer, options);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.GenerateCodeFromNamespace
		/// </summary>
		[DispId(23)]
		public void GenerateCodeFromNamespace(CodeNamespace codeNamespace, TextWriter writer, CodeGeneratorOptions options)
		{
			_CodeDomProvider.GenerateCodeFromNamespace(codeNamespace, writer, options);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.GenerateCodeFromCompileUnit
		/// </summary>
		[DispId(24)]
		public void GenerateCodeFromCompileUnit(CodeCompileUnit compileUnit, TextWriter writer, CodeGeneratorOptions options)
		{
			_CodeDomProvider.GenerateCodeFromCompileUnit(compileUnit, writer, options);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.GenerateCodeFromType
		/// </summary>
		[DispId(25)]
		public void GenerateCodeFromType(CodeTypeDeclaration codeType, TextWriter writer, CodeGeneratorOptions options)
		{
			_CodeDomProvider.GenerateCodeFromType(codeType, writer, options);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.GenerateCodeFromMember
		/// </summary>
		[DispId(26)]
		public void GenerateCodeFromMember(CodeTypeMember member, TextWriter writer, CodeGeneratorOptions options)
		{
			_CodeDomProvider.GenerateCodeFromMember(member, writer, options);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.Parse
		/// </summary>
		[DispId(27)]
		public CodeCompileUnit Parse(TextReader codeStream)
		{
			// Many providers do not support parsing and throw NotImplementedException from this
			// call.
			return _CodeDomProvider.Parse(codeStream);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.Dispose
		/// </summary>
		[DispId(28)]
		public void Dispose()
		{
			// This disposes the shared provider, and it raises Disposed to any handlers attached
			// above.
			_CodeDomProvider.Dispose();
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.ToString
		/// </summary>
		[DispId(29)]
		public override string ToString()
		{
			return _CodeDomProvider.ToString();
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.GetLifetimeService
		/// </summary>
		[DispId(30)]
		public object GetLifetimeService()
		{
			// GetLifetimeService applies to remoting only. It can return null when no lease
			// exists.
			return _CodeDomProvider.GetLifetimeService();
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.GetLifetimeService_
		/// </summary>
		[DispId(31)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_CodeDomProvider.GetLifetimeService());
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.InitializeLifetimeService
		/// </summary>
		[DispId(32)]
		public object InitializeLifetimeService()
		{
			return _CodeDomProvider.InitializeLifetimeService();
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.InitializeLifetimeService_
		/// </summary>
		[DispId(33)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_CodeDomProvider.InitializeLifetimeService());
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.CreateObjRef
		/// </summary>
		[DispId(34)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			// The runtime ObjRef is converted implicitly to the wrapper type on return.
			return _CodeDomProvider.CreateObjRef(requestedType);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.Equals
		/// </summary>
		[DispId(35)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped provider after the argument is unwrapped, so a
			// wrapper and its runtime object compare equal.
			return _CodeDomProvider.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.Equals
		/// </summary>
		[DispId(36)]
		public bool Equals(ClrObject obj)
		{
			return _CodeDomProvider.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.GetHashCode
		/// </summary>
		[DispId(37)]
		public override int GetHashCode()
		{
			return _CodeDomProvider.GetHashCode();
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.AsComponent
		/// </summary>
		[DispId(38)]
		public VallaRel.ComponentModel.Component AsComponent()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Component>(_CodeDomProvider);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.AsIComponent
		/// </summary>
		[DispId(39)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_CodeDomProvider);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.AsIDisposable
		/// </summary>
		[DispId(40)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_CodeDomProvider);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.GetType
		/// </summary>
		[DispId(41)]
		public new Type GetType()
		{
			// This returns the type of the wrapped provider, and it hides object.GetType.
			return (Type)_CodeDomProvider.GetType();
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.GetWrappedType
		/// </summary>
		[DispId(42)]
		public Type GetWrappedType()
		{
			// base.GetType() is the type of this wrapper class.
			return (Type)base.GetType();
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.Unwrap
		/// </summary>
		[DispId(43)]
		public object Unwrap()
		{
			return this._CodeDomProvider;
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.AsPointer
		/// </summary>
		[DispId(44)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CodeDomProvider);
		}

		/// <summary>
		/// Comment For Method CodeDomProvider.AsClrObject
		/// </summary>
		[DispId(45)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CodeDomProvider);
		}
	}
}
