/*
 * Lets COM clients call the framework's static InternalST helpers through an instance. Object
 * arguments are unwrapped before they are forwarded.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.IO;
using VallaRel.Reflection;
using VallaRel.Runtime.Remoting.Messaging;
using VallaRel.Security;
using VallaRel.Threading;
using _sTypes = System.Collections.Generic.List<System.Type>;

namespace VallaRel.Runtime.Serialization.Formatters
{
	public class InternalST {

		[DispId(0)]
		public void InfoSoap(ObjectArray messages)
		{
		}

		[DispId(1)]
		public bool SoapCheckEnabled()
		{
			// Returns the static framework result unchanged.
			return global::System.Runtime.Serialization.Formatters.InternalST.SoapCheckEnabled();
		}

		[DispId(2)]
		public void Soap(ObjectArray messages)
		{
		}

		[DispId(3)]
		public void SoapAssert(bool condition, string message)
		{
		}

		[DispId(4)]
		public void SerializationSetValue(FieldInfo fi, object target, object value)
		{
			// Both target and value are unwrapped, so a wrapper passed in is replaced by its
			// underlying object before the field is set.
			global::System.Runtime.Serialization.Formatters.InternalST.SerializationSetValue(fi, ClrUtils.UnwrapObject(target), ClrUtils.UnwrapObject(value));
		}

		[DispId(5)]
		public void SerializationSetValue(FieldInfo fi, ClrObject target, ClrObject value)
		{
			// Same forwarding as the object overload, for callers that hold ClrObject arguments.
			global::System.Runtime.Serialization.Formatters.InternalST.SerializationSetValue(fi, ClrUtils.UnwrapObject(target), ClrUtils.UnwrapObject(value));
		}

		[DispId(6)]
		public Assembly LoadAssemblyFromString(string assemblyString)
		{
			// The assembly string is passed through unchanged to the framework loader.
			return global::System.Runtime.Serialization.Formatters.InternalST.LoadAssemblyFromString(assemblyString);
		}

	}

}
