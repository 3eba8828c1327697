/*
 * Wraps an Entity Framework design-time EntityClassGenerator so that late-bound callers can drive
 * it. Calls are addressed by the DispId numbers, and each call goes to the single wrapped
 * generator. Implicit conversions move values between the wrapper, the raw generator and
 * ClrObject, and a null input always gives null. The OnTypeGenerated and OnPropertyGenerated
 * events can be subscribed three ways: with a managed handler, with a native function pointer, or
 * with a delegate. Each way goes through the shared ClrEventCallbacks registry, keyed by event
 * name and generator. GenerateCode unwraps its reader, writer and schema arguments, runs the
 * generator and wraps the returned error list.
 */
namespace VallaRel.Data.Entity.Design
{
	using System;
	using VallaRel.Common;
	using VallaRel.Collections.Generic;

	public class EntityClassGenerator :
		IClrObject

	{
		/// <summary>
		/// The single wrapped generator. Every member reads or calls through it, and none of them
		/// checks it for null.
		/// </summary>
		private System.Data.Entity.Design.EntityClassGenerator _EntityClassGenerator;

		/// <summary>
		/// Stores the given generator as it is. A null argument is accepted here but makes later
		/// member calls fail with NullReferenceException.
		/// </summary>
		public EntityClassGenerator(System.Data.Entity.Design.EntityClassGenerator entityClassGenerator)
		{
			this._EntityClassGenerator = entityClassGenerator;
		}
		
		/// <summary>
		/// Creates a fresh generator with the library's default language option.
		/// </summary>
		public EntityClassGenerator() 
			: this(new System.Data.Entity.Design.EntityClassGenerator()) { }

		public EntityClassGenerator(System.Data.Entity.Design.LanguageOption languageOption) 
			: this(new System.Data.Entity.Design.EntityClassGenerator(languageOption)) { }
				
		/// <summary>
		/// Each conversion builds a new wrapper, so converting the same generator twice gives two
		/// distinct wrappers. They still compare equal through Equals, because both forward to the
		/// same wrapped instance.
		/// </summary>
		static public implicit operator EntityClassGenerator(System.Data.Entity.Design.EntityClassGenerator entityClassGenerator) 
		{ 
			return ((null == entityClassGenerator) ? null : new EntityClassGenerator(entityClassGenerator));
		}

		static public implicit operator System.Data.Entity.Design.EntityClassGenerator(EntityClassGenerator entityClassGenerator)
		{
			return ((null == entityClassGenerator) ? null : entityClassGenerator._EntityClassGenerator);
		}
		
		/// <summary>
		/// Unwraps the ClrObject and casts the result. If it holds something other than an
		/// EntityClassGenerator, the cast throws InvalidCastException instead of returning null.
		/// </summary>
		static public implicit operator EntityClassGenerator(ClrObject rObject)
		{
			return ((rObject) != (ClrObject)null ? new EntityClassGenerator((System.Data.Entity.Design.EntityClassGenerator) ClrUtils.UnwrapObject(rObject)) : (EntityClassGenerator)null);
		}
		
		static public implicit operator ClrObject(EntityClassGenerator entityClassGenerator) 
		{ 
			return ((null == entityClassGenerator) ? null : ClrUtils.AsClrObject(entityClassGenerator._EntityClassGenerator));
		}

		/// <summary>
		/// The DispId values are the identifiers that late-bound callers invoke. Renumbering a
		/// member makes existing callers reach a different member.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Data.Entity.Design.LanguageOption LanguageOption
		{
			get
			{
				return this._EntityClassGenerator.LanguageOption;
			}
			set
			{
				this._EntityClassGenerator.LanguageOption = value;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public EdmToObjectNamespaceMap EdmToObjectNamespaceMap
		{
			get
			{
				// Each read converts the generator's live namespace map into a fresh wrapper
				// object.
				return ((EdmToObjectNamespaceMap)(this._EntityClassGenerator.EdmToObjectNamespaceMap));
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public void Add_OnTypeGenerated(TypeGeneratedEventHandler Event) 
		{
			if (null != Event)
			{
				// A null handler is ignored rather than subscribed. The lambda adapts the
				// library's handler signature to this handler. The adapter is stored under the
				// event name, the generator and the original handler, which lets removal find it
				// again.
				this._EntityClassGenerator.OnTypeGenerated += ClrEventCallbacks.Instance.KeepHandler<System.Data.Entity.Design.TypeGeneratedEventHandler>("OnTypeGenerated", this._EntityClassGenerator, Event, (sender, e) => Event(sender, e));
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public void Remove_OnTypeGenerated(TypeGeneratedEventHandler Event) 
		{
			if (null != Event)
			{
				// Building a new lambda here would not match the delegate that was subscribed. The
				// removal therefore goes through TakeHandler, with the same name, generator and
				// handler that were used when adding.
				this._EntityClassGenerator.OnTypeGenerated -= ClrEventCallbacks.Instance.TakeHandler<System.Data.Entity.Design.TypeGeneratedEventHandler>("OnTypeGenerated", this._EntityClassGenerator, Event, (sender, e) => Event(sender, e));
			}
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public void Add_OnTypeGenerated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers a native callback for this generator's OnTypeGenerated event. The object
			// handle is passed along together with the function pointer.
			ClrEventCallbacks.Instance.RegisterEventCallBack("OnTypeGenerated", this._EntityClassGenerator, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public void Remove_OnTypeGenerated(IntPtr FunctionPointer)
		{
			// Only the function pointer identifies the callback to remove. Pair this with the
			// pointer form of Add_OnTypeGenerated, not with the delegate form.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("OnTypeGenerated", this._EntityClassGenerator, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public void Add_OnTypeGenerated(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Same registration as the pointer form, but the callback target is a delegate.
			ClrEventCallbacks.Instance.RegisterEventCallBack("OnTypeGenerated", this._EntityClassGenerator, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public void Remove_OnTypeGenerated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("OnTypeGenerated", this._EntityClassGenerator, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public void Add_OnPropertyGenerated(PropertyGeneratedEventHandler Event) 
		{
			if (null != Event)
			{
				// Same keep-and-adapt scheme as OnTypeGenerated, kept under the
				// OnPropertyGenerated name so the two events' handlers never collide.
				this._EntityClassGenerator.OnPropertyGenerated += ClrEventCallbacks.Instance.KeepHandler<System.Data.Entity.Design.PropertyGeneratedEventHandler>("OnPropertyGenerated", this._EntityClassGenerator, Event, (sender, e) => Event(sender, e));
			}
		}

		[System.Runtime.InteropServices.DispId(9)]
		public void Remove_OnPropertyGenerated(PropertyGeneratedEventHandler Event) 
		{
			if (null != Event)
			{
				this._EntityClassGenerator.OnPropertyGenerated -= ClrEventCallbacks.Instance.TakeHandler<System.Data.Entity.Design.PropertyGeneratedEventHandler>("OnPropertyGenerated", this._EntityClassGenerator, Event, (sender, e) => Event(sender, e));
			}
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public void Add_OnPropertyGenerated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("OnPropertyGenerated", this._EntityClassGenerator, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public void Remove_OnPropertyGenerated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("OnPropertyGenerated", this._EntityClassGenerator, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public void Add_OnPropertyGenerated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("OnPropertyGenerated", this._EntityClassGenerator, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public void Remove_OnPropertyGenerated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("OnPropertyGenerated", this._EntityClassGenerator, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public GenericIList GenerateCode(VallaRel.Xml.XmlReader /* System.Xml.XmlReader */ sourceEdmSchema, VallaRel.IO.TextWriter /* System.IO.TextWriter */ target)
		{
			// Casts the reader and writer wrappers to the library types and runs generation. The
			// returned list of schema errors is then wrapped, so an empty list means no errors
			// were reported.
			return (VallaRel.Collections.Generic.GenericIList) ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_EntityClassGenerator.GenerateCode((System.Xml.XmlReader)sourceEdmSchema, (System.IO.TextWriter)target));
		}

		[System.Runtime.InteropServices.DispId(15)]
		public GenericIList GenerateCode(VallaRel.Xml.XmlReader /* System.Xml.XmlReader */ sourceEdmSchema, VallaRel.IO.TextWriter /* System.IO.TextWriter */ target, GenericIEnumerable /* System.Collections.Generic.IEnumerable<System.Xml.XmlReader> */ additionalEdmSchemas)
		{
			// The extra schemas are unwrapped and cast to IEnumerable of XmlReader. Passing a
			// collection of any other element type throws InvalidCastException before generation
			// starts.
			return (VallaRel.Collections.Generic.GenericIList) ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_EntityClassGenerator.GenerateCode((System.Xml.XmlReader)sourceEdmSchema, (System.IO.TextWriter)target, (System.Collections.Generic.IEnumerable<System.Xml.XmlReader>)ClrUtils.UnwrapObject(additionalEdmSchemas)));
		}

		[System.Runtime.InteropServices.DispId(16)]
		public GenericIList GenerateCode(string sourceEdmSchemaFilePath, string targetFilePath)
		{
			// File-path form: the generator reads the schema file and writes the target file
			// itself, so no reader or writer is involved.
			return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(this._EntityClassGenerator.GenerateCode(sourceEdmSchemaFilePath, targetFilePath));
		}

		[System.Runtime.InteropServices.DispId(17)]
		public GenericIList GenerateCode(string sourceEdmSchemaFilePath, string targetPath, GenericIEnumerable /* System.Collections.Generic.IEnumerable<string> */ additionalEdmSchemaFilePaths)
		{
			return (VallaRel.Collections.Generic.GenericIList)ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_EntityClassGenerator.GenerateCode(sourceEdmSchemaFilePath, targetPath, (System.Collections.Generic.IEnumerable<string>) ClrUtils.UnwrapObject(additionalEdmSchemaFilePaths)));
		}

		[System.Runtime.InteropServices.DispId(18)]
		public override string ToString()
		{
			return _EntityClassGenerator.ToString();
		}

		[System.Runtime.InteropServices.DispId(19)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper compares equal to its raw generator
			// and to any other wrapper of the same generator.
			return _EntityClassGenerator.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public bool Equals(ClrObject obj)
		{
			return _EntityClassGenerator.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(21)]
		public override int GetHashCode()
		{
			return _EntityClassGenerator.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Type GetType()
		{
			// Reports the wrapped generator's type, not the wrapper's. This hides object.GetType
			// for callers that use the wrapper's static type.
			return (Type) _EntityClassGenerator.GetType();
		}

		[System.Runtime.InteropServices.DispId(23)]
		public Type GetWrappedType()
		{
			// Unlike GetType, this returns the runtime type of the wrapper object itself.
			return (Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(24)]
		public object Unwrap() 
		{ 
			// Hands out the live generator, so changes made through it are seen by this wrapper.
			return _EntityClassGenerator;
		}
		
		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.IntPtr AsPointer() 
		{ 
			return ClrUtils.AsPointer(_EntityClassGenerator);
		}

		[System.Runtime.InteropServices.DispId(26)]
		public ClrObject AsClrObject() 
		{ 
			return ClrUtils.AsClrObject(_EntityClassGenerator);
		}
	}
}
