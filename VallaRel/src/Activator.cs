/*
 * Exposes System.Activator's static factory methods as instance members, each with its own DispId,
 * so late-bound COM callers can reach every overload by a distinct dispatch id. Each method
 * converts the VallaRel wrapper arguments to their System counterparts by cast. These include
 * types, binders, cultures, ObjectArray, StringArray, ByteArray, AppDomain and ActivationContext.
 * The method then calls the runtime and returns the result either as a plain object or wrapped as
 * a ClrObject through AsClrObject. The wrapped form is used by the members whose names end in an
 * underscore and by the last GetObject. Failures of the creation calls go to
 * ClrUtils.ThrowException; the GetObject members have no such handler.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Globalization;
using VallaRel.Reflection;
using VallaRel.Runtime.Remoting;
using VallaRel.Security;
using Binder = VallaRel.Reflection.Binder;
using BindingFlags = System.Reflection.BindingFlags;

namespace VallaRel
{
	/// <summary>
	/// Holds no per-instance state; every call goes straight to System.Activator, so any number of
	/// instances behave the same.
	/// </summary>
	public class Activator
	{

		/// <summary>
		/// Backing field for _instance; null until that property is first read.
		/// </summary>
		private static ClrObject _Instance;

		/// <summary>
		/// On first read, creates a ClrObject for typeof(System.Activator) with IntPtr.Zero and
		/// caches it; later reads return that same cached object.
		/// </summary>
		internal static ClrObject _instance
		{
			get
			{
				if (_Instance == null)
					_Instance = new ClrObject(typeof(System.Activator), System.IntPtr.Zero);
				return _Instance;
			}
		}

		/// <summary>
		/// Binding-flags form: bindingAttr selects which constructors the runtime considers, binder
		/// and culture steer argument matching and conversion, and args supplies the constructor
		/// arguments.
		/// </summary>
		[DispId(0)]
		public object CreateInstance(Type type, BindingFlags bindingAttr, Binder binder, ObjectArray args, CultureInfo culture)
		{
			try
			{
				return System.Activator.CreateInstance((System.Type)type, bindingAttr, (System.Reflection.Binder)binder, (System.Object[])args, (System.Globalization.CultureInfo)culture);
			}
			catch (System.Exception e)
			{
				// ThrowException receives the caught exception and its return value is what gets
				// thrown, so the exception the COM caller sees is decided there.
				throw ClrUtils.ThrowException(e);
			}
		}

		/// <summary>
		/// Same call as DispId 0, but the new instance comes back wrapped by AsClrObject instead of
		/// as a raw object.
		/// </summary>
		[DispId(1)]
		public ClrObject CreateInstance_(Type type, BindingFlags bindingAttr, Binder binder, ObjectArray args, CultureInfo culture)
		{
			try
			{
				return System.Activator.CreateInstance((System.Type)type, bindingAttr, (System.Reflection.Binder)binder, (System.Object[])args, (System.Globalization.CultureInfo)culture).AsClrObject();
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		/// <summary>
		/// activationAttributes are converted to object[] and passed to the runtime alongside the
		/// constructor arguments.
		/// </summary>
		[DispId(2)]
		public object CreateInstance(Type type, BindingFlags bindingAttr, Binder binder, ObjectArray args, CultureInfo culture, ObjectArray activationAttributes)
		{
			try
			{
				return System.Activator.CreateInstance((System.Type)type, bindingAttr, (System.Reflection.Binder)binder, (System.Object[])args, (System.Globalization.CultureInfo)culture, (System.Object[])activationAttributes);
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		[DispId(3)]
		public ClrObject CreateInstance_(Type type, BindingFlags bindingAttr, Binder binder, ObjectArray args, CultureInfo culture, ObjectArray activationAttributes)
		{
			try
			{
				return System.Activator.CreateInstance((System.Type)type, bindingAttr, (System.Reflection.Binder)binder, (System.Object[])args, (System.Globalization.CultureInfo)culture, (System.Object[])activationAttributes).AsClrObject();
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		/// <summary>
		/// Two-stage creation: the runtime's constructor lookup runs first, and only a
		/// MissingMethodException switches to ClrUtils.CreateInstance with the same type and
		/// arguments. Any other exception, including one raised by the fallback itself, reaches the
		/// outer handler.
		/// </summary>
		[DispId(4)]
		public object CreateInstance(Type type, ObjectArray args)
		{
			try
			{
				try
				{
					return System.Activator.CreateInstance((System.Type)type, (System.Object[])args);
				}
				catch (System.MissingMethodException)
				{
					return ClrUtils.CreateInstance(type, (object[])args);
				}
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		/// <summary>
		/// Wrapping variant of DispId 4 with the same MissingMethodException fallback; the result
		/// of whichever path succeeds is passed through AsClrObject.
		/// </summary>
		[DispId(5)]
		public ClrObject CreateInstance_(Type type, ObjectArray args)
		{
			try
			{
				try
				{
					return System.Activator.CreateInstance((System.Type)type, (System.Object[])args).AsClrObject();
				}
				catch (System.MissingMethodException)
				{
					return ClrUtils.CreateInstance(type, (object[])args).AsClrObject();
				}
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		[DispId(6)]
		public object CreateInstance(Type type, ObjectArray args, ObjectArray activationAttributes)
		{
			try
			{
				return System.Activator.CreateInstance((System.Type)type, (System.Object[])args, (System.Object[])activationAttributes);
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		[DispId(7)]
		public ClrObject CreateInstance_(Type type, ObjectArray args, ObjectArray activationAttributes)
		{
			try
			{
				return System.Activator.CreateInstance((System.Type)type, (System.Object[])args, (System.Object[])activationAttributes).AsClrObject();
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		/// <summary>
		/// Parameterless form: the runtime needs a public parameterless constructor, value types
		/// excepted. Unlike DispId 4 there is no fallback, so a MissingMethodException goes
		/// straight to the handler.
		/// </summary>
		[DispId(8)]
		public object CreateInstance(Type type)
		{
			try
			{
				return System.Activator.CreateInstance((System.Type)type);
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		[DispId(9)]
		public ClrObject CreateInstance_(Type type)
		{
			try
			{
				return System.Activator.CreateInstance((System.Type)type).AsClrObject();
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		/// <summary>
		/// The runtime loads assemblyName and returns a handle to the new instance of typeName, not
		/// the object itself. That handle is cast to the VallaRel ObjectHandle.
		/// </summary>
		[DispId(10)]
		public ObjectHandle CreateInstance(string assemblyName, string typeName)
		{
			try
			{
				return (ObjectHandle)System.Activator.CreateInstance(assemblyName, typeName);
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		[DispId(11)]
		public ObjectHandle CreateInstance(string assemblyName, string typeName, ObjectArray activationAttributes)
		{
			try
			{
				return (ObjectHandle)System.Activator.CreateInstance(assemblyName, typeName, (System.Object[])activationAttributes);
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		/// <summary>
		/// When nonPublic is true, the runtime may pick a non-public parameterless constructor as
		/// well as a public one.
		/// </summary>
		[DispId(12)]
		public object CreateInstance(Type type, bool nonPublic)
		{
			try
			{
				return System.Activator.CreateInstance((System.Type)type, nonPublic);
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		[DispId(13)]
		public ClrObject CreateInstance_(Type type, bool nonPublic)
		{
			try
			{
				return System.Activator.CreateInstance((System.Type)type, nonPublic).AsClrObject();
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		/// <summary>
		/// CreateInstanceFrom takes a path to an assembly file rather than an assembly display
		/// name; apart from that it follows CreateInstance(string, string).
		/// </summary>
		[DispId(14)]
		public ObjectHandle CreateInstanceFrom(string assemblyFile, string typeName)
		{
			try
			{
				return (ObjectHandle)System.Activator.CreateInstanceFrom(assemblyFile, typeName);
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		[DispId(15)]
		public ObjectHandle CreateInstanceFrom(string assemblyFile, string typeName, ObjectArray activationAttributes)
		{
			try
			{
				return (ObjectHandle)System.Activator.CreateInstanceFrom(assemblyFile, typeName, (System.Object[])activationAttributes);
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		/// <summary>
		/// Full name-based form: ignoreCase applies to the lookup of typeName, and the other
		/// arguments play the same roles as in DispId 0.
		/// </summary>
		[DispId(16)]
		public ObjectHandle CreateInstance(string assemblyName, string typeName, bool ignoreCase, BindingFlags bindingAttr, Binder binder, ObjectArray args, CultureInfo culture, ObjectArray activationAttributes)
		{
			try
			{
				return (ObjectHandle)System.Activator.CreateInstance(assemblyName, typeName, ignoreCase, bindingAttr, (System.Reflection.Binder)binder, (System.Object[])args, (System.Globalization.CultureInfo)culture, (System.Object[])activationAttributes);
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		[DispId(17)]
		public ObjectHandle CreateInstanceFrom(string assemblyFile, string typeName, bool ignoreCase, BindingFlags bindingAttr, Binder binder, ObjectArray args, CultureInfo culture, ObjectArray activationAttributes)
		{
			try
			{
				return (ObjectHandle)System.Activator.CreateInstanceFrom(assemblyFile, typeName, ignoreCase, bindingAttr, (System.Reflection.Binder)binder, (System.Object[])args, (System.Globalization.CultureInfo)culture, (System.Object[])activationAttributes);
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		/// <summary>
		/// The AppDomain overloads cast domain to System.AppDomain, and the runtime creates the
		/// instance in that domain.
		/// </summary>
		[DispId(18)]
		public ObjectHandle CreateInstance(AppDomain domain, string assemblyName, string typeName)
		{
			try
			{
				return (ObjectHandle)System.Activator.CreateInstance((System.AppDomain)domain, assemblyName, typeName);
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		[DispId(19)]
		public ObjectHandle CreateInstance(AppDomain domain, string assemblyName, string typeName, bool ignoreCase, BindingFlags bindingAttr, Binder binder, ObjectArray args, CultureInfo culture, ObjectArray activationAttributes)
		{
			try
			{
				return (ObjectHandle)System.Activator.CreateInstance((System.AppDomain)domain, assemblyName, typeName, ignoreCase, bindingAttr, (System.Reflection.Binder)binder, (System.Object[])args, (System.Globalization.CultureInfo)culture, (System.Object[])activationAttributes);
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		[DispId(20)]
		public ObjectHandle CreateInstanceFrom(AppDomain domain, string assemblyFile, string typeName)
		{
			try
			{
				return (ObjectHandle)System.Activator.CreateInstanceFrom((System.AppDomain)domain, assemblyFile, typeName);
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		[DispId(21)]
		public ObjectHandle CreateInstanceFrom(AppDomain domain, string assemblyFile, string typeName, bool ignoreCase, BindingFlags bindingAttr, Binder binder, ObjectArray args, CultureInfo culture, ObjectArray activationAttributes)
		{
			try
			{
				return (ObjectHandle)System.Activator.CreateInstanceFrom((System.AppDomain)domain, assemblyFile, typeName, ignoreCase, bindingAttr, (System.Reflection.Binder)binder, (System.Object[])args, (System.Globalization.CultureInfo)culture, (System.Object[])activationAttributes);
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		/// <summary>
		/// Creates an instance of the type designated by the activation context; the next overload
		/// also converts activationCustomData from StringArray to string[].
		/// </summary>
		[DispId(22)]
		public ObjectHandle CreateInstance(ActivationContext activationContext)
		{
			try
			{
				return (ObjectHandle)System.Activator.CreateInstance((System.ActivationContext)activationContext);
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		[DispId(23)]
		public ObjectHandle CreateInstance(ActivationContext activationContext, StringArray activationCustomData)
		{
			try
			{
				return (ObjectHandle)System.Activator.CreateInstance((System.ActivationContext)activationContext, (System.String[])activationCustomData);
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		/// <summary>
		/// Creates a COM object whose type is named by typeName in the assembly file given as
		/// assemblyName.
		/// </summary>
		[DispId(24)]
		public ObjectHandle CreateComInstanceFrom(string assemblyName, string typeName)
		{
			try
			{
				return (ObjectHandle)System.Activator.CreateComInstanceFrom(assemblyName, typeName);
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		/// <summary>
		/// hashValue is converted from ByteArray to byte[] and passed to the runtime together with
		/// the algorithm used to compute it.
		/// </summary>
		[DispId(25)]
		public ObjectHandle CreateComInstanceFrom(string assemblyName, string typeName, ByteArray hashValue, System.Configuration.Assemblies.AssemblyHashAlgorithm hashAlgorithm)
		{
			try
			{
				return (ObjectHandle)System.Activator.CreateComInstanceFrom(assemblyName, typeName, (System.Byte[])hashValue, hashAlgorithm);
			}
			catch (System.Exception e)
			{
				throw ClrUtils.ThrowException(e);
			}
		}

		/// <summary>
		/// Nothing is caught here, so runtime exceptions reach the caller unchanged rather than
		/// through ClrUtils.ThrowException. The runtime returns a proxy of the given type for the
		/// remote object at url.
		/// </summary>
		[DispId(26)]
		public object GetObject(Type type, string url)
		{
			return System.Activator.GetObject((System.Type)type, (System.String)url);
		}

		[DispId(27)]
		public ClrObject GetObject_(Type type, string url)
		{
			return System.Activator.GetObject((System.Type)type, (System.String)url).AsClrObject();
		}

		/// <summary>
		/// state is unwrapped with UnwrapObject before it is handed to the runtime.
		/// </summary>
		[DispId(28)]
		public object GetObject(Type type, string url, object state)
		{
			return System.Activator.GetObject((System.Type)type, (System.String)url, (System.Object)state.UnwrapObject());
		}

		/// <summary>
		/// Told apart from DispId 28 by its ClrObject state parameter: a caller passing a ClrObject
		/// binds here and gets the proxy back wrapped by AsClrObject.
		/// </summary>
		[DispId(29)]
		public ClrObject GetObject(Type type, string url, ClrObject state)
		{
			return System.Activator.GetObject((System.Type)type, (System.String)url, (System.Object)state.UnwrapObject()).AsClrObject();
		}

	}
}
