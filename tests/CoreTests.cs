/*
 * Checks the late-bound wrapper ClrObject, which builds objects from a type or wraps an existing
 * instance, then reaches their methods, properties, indexers, arrays and generic methods by name.
 * It also scans the library assembly for COM attribute mistakes and checks the equality of the
 * delegate wrappers. The event tests follow one path: a handler, given as a raw function pointer
 * or through a typed wrapper's Add_/Remove_ pair, is called with the sender wrapped in a ClrObject
 * and a ClrEventArgs carrying the event name and the wrapped framework arguments.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using VallaRel;
using Xunit;

namespace Tests
{
    public class ClrObjectTests
    {
        [Fact]
        public void CreatesByTypeAndReachesPropertiesMethodsAndArrays()
        {
            var sb = new ClrObject(typeof(System.Text.StringBuilder), new object[] { "ab" });
            // overloads chosen by the names of their parameter types
            sb.InvokeMethod("Append", "System.String", new object[] { "cd" });
            // The comma-separated list without spaces picks Append(char, int), which appends the
            // char that many times: "abcd" becomes "abcdxx".
            sb.InvokeMethod("Append", "System.Char,System.Int32", new object[] { 'x', 2 });
            Assert.Equal("abcdxx", sb.AsString());
            // Setting Length to 3 cuts "abcdxx" to "abc", so the Chars indexer at 2 gives 'c'. The
            // trailing-underscore getter returns a ClrObject (hence AsInt32), while
            // GetPropertyValue returns the raw value.
            sb.SetPropertyValue("Length", 3);
            Assert.Equal(3, sb.GetPropertyValue_("Length").AsInt32());
            Assert.Equal('c', sb.GetPropertyValue("Chars", 2));

            // Passing the open List<> with a type argument array closes it over int.
            var list = new ClrObject(typeof(List<>), new System.Type[] { typeof(int) }, null);
            list.InvokeMethod("Add", "System.Int32", new object[] { 5 });
            // For SetPropertyValue the value comes before the index, so this sets element 0 to 7;
            // GetPropertyValue_ takes the index right after the name.
            list.SetPropertyValue("Item", 7, 0);
            Assert.Equal(7, list.GetPropertyValue_("Item", 0).AsInt32());
            Assert.Equal(1, list.GetPropertyValue_("Count").AsInt32());

            var array = new ClrObject(new[] { 1, 2, 3 });
            Assert.Equal(3, array.GetArrayLength());
            Assert.Equal(2, array.GetArrayElement_(1).AsInt32());
        }

        [Fact]
        public void CallsAGenericMethodAndNamesAMissingMember()
        {
            // Enumerable is a static class, so there is no instance here and the call below
            // reaches a static generic method; the test expects Empty<string>() to be readable as
            // an array of length 0.
            var enumerable = new ClrObject(typeof(System.Linq.Enumerable), System.IntPtr.Zero);
            var empty = enumerable.InvokeGenericMethod_("Empty", new System.Type[] { typeof(string) });
            Assert.Equal(0, empty.GetArrayLength());

            var sb = new ClrObject(typeof(System.Text.StringBuilder), null);
            var ex = Assert.ThrowsAny<System.Exception>(() => sb.InvokeMethod("NoSuchMethod"));
            // The exact message text is asserted, so rewording it in the library breaks this test.
            Assert.Equal("MethodInfo cannot be found: NoSuchMethod", ex.Message);
        }

        [Fact]
        public void EveryDefaultComInterfaceIsAnInterface()
        {
            System.Type[] types;
            try { types = typeof(ClrObject).Assembly.GetTypes(); }
            catch (System.Reflection.ReflectionTypeLoadException e) { types = e.Types; }
            var classes = new List<string>();
            foreach (System.Type type in types)
                foreach (ComDefaultInterfaceAttribute attribute in type?.GetCustomAttributes(typeof(ComDefaultInterfaceAttribute), false) ?? new object[0])
                    if (!attribute.Value.IsInterface)
                        classes.Add(type.FullName);
            Assert.Empty(classes);
        }

        [Fact]
        public void NoTwoComTypesShareAGuid()
        {
            System.Type[] types;
            try { types = typeof(ClrObject).Assembly.GetTypes(); }
            catch (System.Reflection.ReflectionTypeLoadException e) { types = e.Types; }
            var owners = new Dictionary<System.Guid, string>();
            var shared = new List<string>();
            foreach (System.Type type in types)
                foreach (GuidAttribute attribute in type?.GetCustomAttributes(typeof(GuidAttribute), false) ?? new object[0])
                    if (owners.TryGetValue(new System.Guid(attribute.Value), out string owner))
                        shared.Add(owner + " and " + type.FullName);
                    else
                        owners.Add(new System.Guid(attribute.Value), type.FullName);
            Assert.Empty(shared);
        }

        [Fact]
        public void DelegateWrappersEqualAnotherWrapperOfTheSameDelegate()
        {
            System.Action action = () => { };
            Assert.True(new Delegate(action).Equals(new Delegate(action)));
            Assert.True(new MulticastDelegate(action).Equals(new MulticastDelegate(action)));
            // A different delegate instance must not compare equal, so equality follows the
            // wrapped delegate, not the wrapper type.
            Assert.False(new Delegate(action).Equals(new Delegate(new System.Action(() => { }))));
        }
    }

    public class EventTests
    {
        [Fact]
        public void ClrObjectCallsAFunctionPointerWithSenderAndArgs()
        {
            // AutoReset false makes the timer fire once.
            var timer = new System.Timers.Timer(10) { AutoReset = false };
            var source = new ClrObject(timer);
            var fired = new ManualResetEventSlim();
            ClrEventArgs received = null;
            ClrObject sender = null;
            ClrEventHander handler = (s, e) => { sender = s; received = e; fired.Set(); };
            // The delegate behind this pointer must stay reachable until the callback is
            // unregistered, hence the GC.KeepAlive at the end.
            System.IntPtr pointer = Marshal.GetFunctionPointerForDelegate(handler);
            source.RegisterEventCallBack("Elapsed", pointer);
            timer.Start();
            Assert.True(fired.Wait(5000));
            // The sender handed to the callback unwraps to the very timer instance, and the args
            // unwrap to the framework's ElapsedEventArgs.
            Assert.Same(timer, sender.Unwrap());
            Assert.Equal("Elapsed", received.EventName);
            Assert.IsType<System.Timers.ElapsedEventArgs>(received.EventArgs.Unwrap());
            source.UnRegisterEventCallBack("Elapsed", pointer);
            System.GC.KeepAlive(handler);
        }

        [Fact]
        public void WrapperEventsGoThroughClrEventCallbacksUntilRemoved()
        {
            var timer = new VallaRel.Timers.Timer(new System.Timers.Timer(10) { AutoReset = false });
            int calls = 0;
            ClrObject sender = null;
            var fired = new ManualResetEventSlim();
            ClrEventHander handler = (s, e) => { sender = s; calls++; fired.Set(); };
            // The IntPtr given when adding the handler comes back as the sender's UnManagedObject,
            // as the assertion on 42 checks.
            timer.Add_Elapsed(new System.IntPtr(42), handler);
            timer.Start();
            Assert.True(fired.Wait(5000));
            Assert.Equal(new System.IntPtr(42), (System.IntPtr)sender.UnManagedObject);
            timer.Remove_Elapsed(handler);
            fired.Reset();
            timer.Start();
            // After Remove_Elapsed a restarted timer must not reach the handler within 300 ms, so
            // calls stays at 1.
            Assert.False(fired.Wait(300));
            Assert.Equal(1, calls);
        }
    }
}
