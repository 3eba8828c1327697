/*
 * Exposes the static System.Delegate factory and combination methods as instance methods with
 * DispId numbers, so late-bound callers can reach them through one helper object. Each method
 * casts its wrapper arguments (DelegateArray, Delegate, Type, MethodInfo) to the CLR types and
 * forwards to the System.Delegate method of the same name. It then casts the result back to the
 * wrapper Delegate type. The class keeps no state.
 */
using VallaRel;
using VallaRel.Reflection;
using System;

namespace VallaRel {
	public class DelegateHelper {
		public DelegateHelper() {}

		[System.Runtime.InteropServices.DispId(0)]
		public Delegate Combine(DelegateArray delegates) {
			// Null entries are skipped, and the invocation list keeps array order. An empty array,
			// an all-null array, or a null DelegateArray (converted to a null array) gives null.
			return (Delegate)System.Delegate.Combine((System.Delegate[])delegates);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public Delegate Combine(Delegate a, Delegate b) {
			// If either argument is null the other is returned unchanged; otherwise b's invocation
			// list is appended after a's.
			return (Delegate)System.Delegate.Combine((System.Delegate)a, (System.Delegate)b);
		}

		[System.Runtime.InteropServices.DispId(2)]
		public Delegate CreateDelegate(Type type, MethodInfo method) {
			// Without a first argument the delegate is open: a static method binds directly, and
			// an instance method takes its instance as the delegate's first parameter.
			return (Delegate)System.Delegate.CreateDelegate((System.Type)type, (System.Reflection.MethodInfo)method);
		}

		[System.Runtime.InteropServices.DispId(3)]
		public Delegate CreateDelegate(
			Type type,
			MethodInfo method,
			bool throwOnBindFailure) {
		// With throwOnBindFailure false, a signature mismatch returns null instead of throwing
		// ArgumentException.
		return (Delegate)System.Delegate.CreateDelegate(
			(System.Type)type,
			(System.Reflection.MethodInfo)method,
			throwOnBindFailure);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public Delegate CreateDelegate(
			Type type,
			object firstArgument,
			MethodInfo method) {
		// firstArgument is bound to the method's first parameter, or serves as the instance for an
		// instance method.
		return (Delegate)System.Delegate.CreateDelegate(
			(System.Type)type,
			firstArgument,
			(System.Reflection.MethodInfo)method);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public Delegate CreateDelegate(
			Type type,
			object target,
			string method) {
		// The string names an instance method of target; the overloads taking a Type target look
		// up a static method on that type instead.
		return (Delegate)System.Delegate.CreateDelegate(
			(System.Type)type,
			target,
			method);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public Delegate CreateDelegate(
			Type type,
			Type target,
			string method) {
		return (Delegate)System.Delegate.CreateDelegate(
			(System.Type)type,
			(System.Type)target,
			method);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public Delegate CreateDelegate(
			Type type,
			object firstArgument,
			MethodInfo method,
			bool throwOnBindFailure) {
		return (Delegate)System.Delegate.CreateDelegate(
			(System.Type)type,
			firstArgument,
			(System.Reflection.MethodInfo)method,
			throwOnBindFailure);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public Delegate CreateDelegate(
			Type type,
			object target,
			string method,
			bool ignoreCase) {
		// ignoreCase makes the method-name lookup case-insensitive.
		return (Delegate)System.Delegate.CreateDelegate(
			(System.Type)type,
			target,
			method,
			ignoreCase);
		}

		[System.Runtime.InteropServices.DispId(9)]
		public Delegate CreateDelegate(
			Type type,
			Type target,
			string method,
			bool ignoreCase) {
		return (Delegate)System.Delegate.CreateDelegate(
			(System.Type)type,
			(System.Type)target,
			method,
			ignoreCase);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public Delegate CreateDelegate(
			Type type,
			object target,
			string method,
			bool ignoreCase,
			bool throwOnBindFailure) {
		return (Delegate)System.Delegate.CreateDelegate(
			(System.Type)type,
			target,
			method,
			ignoreCase,
			throwOnBindFailure);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public Delegate CreateDelegate(
			Type type,
			Type target,
			string method,
			bool ignoreCase,
			bool throwOnBindFailure) {
		return (Delegate)System.Delegate.CreateDelegate(
			(System.Type)type,
			(System.Type)target,
			method,
			ignoreCase,
			throwOnBindFailure);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public Delegate Remove(Delegate source, Delegate value) {
			// Removes only the last occurrence of value's invocation list: [f, g, f] minus f gives
			// [f, g]. Removing every entry yields null.
			return (Delegate)System.Delegate.Remove((System.Delegate)source, (System.Delegate)value);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public Delegate RemoveAll(Delegate source, Delegate value) {
			// Removes every occurrence: [f, g, f] minus f gives [g].
			return (Delegate)System.Delegate.RemoveAll((System.Delegate)source, (System.Delegate)value);
		}
	}
}
