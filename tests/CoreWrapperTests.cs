/*
 * Tests that build each core wrapper, call its members, and turn it back into the framework object
 * by cast or Unwrap to check that both sides agree. xUnit makes a new instance for every test, so
 * the constructor runs before each one. Several tests pass wrapped ClrObject arguments and check
 * that the framework side sees plain values. Shared process state includes AppDomain data slots,
 * an environment variable and temp files. The two MarkDomain overloads are callbacks for a created
 * domain: one is its initializer and one is run later through DoCallBack.
 */
using System.Collections.Generic;
using VallaRel;
using VallaRel.Collections.Generic;
using VallaRel.License;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The core part's typed wrappers as a COM host uses them: built from and converted to the
    /// framework object, members forwarded.
    /// </summary>
    public class CoreWrapperTests
    {
        /// <summary>
        /// The license assertion makes every test fail at once if the trial validation is refused.
        /// </summary>
        public CoreWrapperTests()
        {
            TestSetup.FreshAppData();
            Assert.True(new ClrHost().ValidateLicense(ClrLicenseType.TryVersion, "DemoHost", "Demo Host"));
        }

        [Fact]
        public void RootWrappersForwardToTheFrameworkObjects()
        {
            // The argument array holds one string, so the StringBuilder(string) constructor is
            // picked.
            object built = new Activator().CreateInstance(typeof(System.Text.StringBuilder), new ObjectArray(new object[] { "ab" }));
            Assert.Equal("ab", built.ToString());

            AppDomain domain = new AppDomainHelper().CurrentDomain;
            // The value is passed wrapped, and GetData returns a plain 5, which shows SetData
            // stores the unwrapped value.
            domain.SetData("core-key", new ClrObject(5));
            Assert.Equal(5, domain.GetData("core-key"));
            // The cast yields the very same framework AppDomain, not a copy.
            Assert.Same(System.AppDomain.CurrentDomain, (System.AppDomain)domain);

            var convert = new Convert();
            Assert.Equal(42, convert.ToInt32("42"));
            Assert.Equal(System.TypeCode.Double, convert.GetTypeCode(new ClrObject(1.5)));

            var environment = new Environment();
            environment.SetEnvironmentVariable("CORE_WRAPPER_TEST", "on");
            Assert.Equal("on", environment.GetEnvironmentVariable("CORE_WRAPPER_TEST"));
            Assert.Equal(System.Environment.Version, (System.Version)environment.Version);

            var guid = new Guid("0f8fad5b-d9cb-469f-a165-70867728950e");
            Assert.Equal(new System.Guid("0f8fad5b-d9cb-469f-a165-70867728950e"), (System.Guid)guid);
            // "N" gives the 32 hex digits with no hyphens.
            Assert.Equal("0f8fad5bd9cb469fa16570867728950e", guid.ToString("N"));
            Assert.Equal(16, guid.ToByteArray().Length);

            // 1 h 2 min 3 s is 3723 s, and adding 7 s gives 3730.
            System.TimeSpan span = new TimeSpan(1, 2, 3).Add(System.TimeSpan.FromSeconds(7));
            Assert.Equal(3730, span.TotalSeconds);

            var word = new UInt16Helper();
            // unchecked (short)40000 is -25536, which has the same 16 bits as ushort 40000;
            // equality and hash code show the helper treats the short as that ushort.
            Assert.True(word.Equals(unchecked((short)40000), (object)(ushort)40000));
            Assert.Equal(((ushort)40000).GetHashCode(), word.GetHashCode(unchecked((short)40000)));

            // "b?x=1" resolved against the base ending in "/a/" gives the path /a/b, port 8080 and
            // the query "?x=1".
            var uri = new Uri(new Uri("http://127.0.0.1:8080/a/"), "b?x=1");
            Assert.Equal("/a/b", uri.AbsolutePath);
            Assert.Equal(8080, uri.Port);
            Assert.Equal("?x=1", ((System.Uri)uri).Query);

            var version = new Version("1.2.3.4");
            Assert.Equal(3, version.Build);
            Assert.Equal("1.2", version.ToString(2));
            Assert.True(version.CompareTo(new Version(1, 3)) < 0);

            var inner = new ArgumentNullException("name", "missing");
            // The chain is ArgumentException, then Exception, then ArgumentNullException, and
            // GetBaseException walks to the innermost one, whose ParamName is "name".
            var outer = new ArgumentException("bad", "value", new Exception((System.ArgumentNullException)inner));
            Assert.Equal("value", outer.ParamName);
            Assert.Equal("name", ((System.ArgumentNullException)outer.GetBaseException().Unwrap()).ParamName);

            // T is read from the delegate's type argument, so Func<int> gives int.
            var func = new GenericFunc((object)new System.Func<int>(() => 42));
            Assert.Equal(typeof(int), (System.Type)func.T);
            Assert.Equal(42, func.Invoke());
            // Add accepts both a plain string and a ClrObject, and after Sort, Unwrap exposes the
            // underlying List<string> in sorted order.
            var list = new GenericList((Type)typeof(string));
            list.Add("b");
            list.Add(new ClrObject("a"));
            list.Sort();
            Assert.Equal("a", list[0]);
            Assert.Equal(new[] { "a", "b" }, (List<string>)((ClrObject)list).Unwrap());
            var dictionary = new GenericDictionary((Type)typeof(string), (Type)typeof(int));
            dictionary.Add("one", 1);
            // The indexer adds the key "two" when it is missing.
            dictionary["two"] = 2;
            Assert.True(dictionary.TryGetValue("two", out object two));
            Assert.Equal(2, two);
            Assert.Equal(1, ((Dictionary<string, int>)((ClrObject)dictionary).Unwrap())["one"]);

            // The string[] converts implicitly, and after Sort the cast back gives the sorted
            // order.
            StringArray names = new[] { "b", "a" };
            names.Sort();
            Assert.Equal("a", names[0]);
            Assert.Equal(new[] { "a", "b" }, (string[])names);
            // A new Int32Array(3) is zero-filled, so only index 1 holds 5.
            var numbers = new Int32Array(3);
            numbers[1] = 5;
            Assert.Equal(1, numbers.IndexOf(5));
            Assert.Equal(new[] { 0, 5, 0 }, (int[])numbers.Unwrap());
        }

        [Fact]
        public void ArrayListAndHashtableShareTheFrameworkCollection()
        {
            var list = new VallaRel.Collections.ArrayList();
            list.Add(new ClrObject("b"));
            list.Add("a");
            // After Sort, "a" is at 0 and "b" at 1, whether it was added wrapped or plain.
            list.Sort();
            Assert.Equal("a", list[0]);
            Assert.Equal(1, list.IndexOf("b"));
            Assert.Equal("b", list.GetValue(1).AsString());
            // The implicit conversion gives the framework list itself, so adding "c" there raises
            // the wrapper's Count to 3.
            System.Collections.ArrayList framework = list;
            framework.Add("c");
            Assert.Equal(3, list.Count);

            var table = new VallaRel.Collections.Hashtable();
            table.Add("k", new ClrObject(7));
            Assert.True(table.ContainsKey("k"));
            // ContainsValue(7) is true with a plain 7, so the wrapped 7 was stored unwrapped.
            Assert.True(table.ContainsValue(7));
            Assert.Equal(7, table["k"]);
            System.Collections.Hashtable frameworkTable = table;
            frameworkTable["m"] = 1;
            Assert.Equal(2, table.Count);
            // A fresh wrapper is used here, so the key is matched by the string it wraps, not by
            // wrapper identity.
            table.Remove(new ClrObject("k"));
            Assert.False(frameworkTable.ContainsKey("k"));
        }

        [Fact]
        public void CollectionIndexersTakeWrappedKeysAndPositionsAndHandlersDetach()
        {
            var table = new VallaRel.Collections.Hashtable();
            // The lookup on the next line uses another wrapper instance and still finds the value
            // stored under "k".
            table.Add(new ClrObject("k"), 1);
            Assert.Equal(1, table[new ClrObject("k")]);

            // Keys of this collection are URI schemes, so the int indexer is a position: 1 is the
            // second URI.
            var keyed = new GenericSynchronizedKeyedCollection((object)new System.ServiceModel.UriSchemeKeyedCollection(new System.Uri("http://a/"), new System.Uri("net.tcp://b/")));
            Assert.Equal(new System.Uri("net.tcp://b/"), keyed[1]);

            var items = new System.Collections.ObjectModel.ObservableCollection<int>();
            // The framework event is reached through the wrapper with a VallaRel handler type;
            // only the first Add happens while it is attached, so calls stays 1.
            var notify = new VallaRel.Collections.Specialized.INotifyCollectionChanged(items);
            int calls = 0;
            VallaRel.Collections.Specialized.NotifyCollectionChangedEventHandler handler = (sender, e) => calls++;
            notify.Add_CollectionChanged(handler);
            items.Add(1);
            notify.Remove_CollectionChanged(handler);
            items.Add(2);
            Assert.Equal(1, calls);
        }

        [Fact]
        public void FileFileStreamAndStreamReaderWorkOnATempFile()
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "core-" + System.Guid.NewGuid().ToString("N") + ".txt");
            var file = new VallaRel.IO.File();
            // "one\ntwo" is 7 single-byte characters, and ReadAllLines splits it at "\n".
            file.WriteAllText(path, "one\ntwo");
            Assert.True(file.Exists(path));
            Assert.Equal(new[] { "one", "two" }, (string[])file.ReadAllLines(path));

            VallaRel.IO.FileStream stream = file.OpenRead(path);
            Assert.Equal(7, stream.Length);
            var buffer = new ByteArray(3);
            // The first 3 bytes are "one", and the framework cast shows the stream advanced to
            // position 3.
            Assert.Equal(3, stream.Read(buffer, 0, 3));
            Assert.Equal((byte)'o', buffer[0]);
            Assert.Equal(3, ((System.IO.FileStream)stream).Position);
            stream.Close();

            var reader = new VallaRel.IO.StreamReader(path);
            // ReadLine stops at "\n", and ReadToEnd takes the rest, leaving the reader at the end.
            Assert.Equal("one", reader.ReadLine());
            Assert.Equal("two", reader.ReadToEnd());
            Assert.True(((System.IO.StreamReader)reader).EndOfStream);
            reader.Close();

            file.Delete(path);
            Assert.False(System.IO.File.Exists(path));
        }

        // Completes each read at once and calls the callback on the caller's thread.
        private class InlineStream : System.IO.MemoryStream
        {
            public InlineStream(byte[] bytes) : base(bytes) { }
            /// <summary>
            /// The read is done synchronously, and the finished Task&lt;int&gt; serves as the
            /// IAsyncResult that EndRead casts back.
            /// </summary>
            public override System.IAsyncResult BeginRead(byte[] buffer, int offset, int count, System.AsyncCallback callback, object state)
            {
                var read = System.Threading.Tasks.Task.FromResult(Read(buffer, offset, count));
                callback?.Invoke(read);
                return read;
            }
            public override int EndRead(System.IAsyncResult asyncResult) => ((System.Threading.Tasks.Task<int>)asyncResult).Result;
        }

        [Fact]
        public void AStreamReadBegunWithoutACallbackEndsWithTheBytes()
        {
            // The callback is null, so BeginRead skips it; bytes 7 and 8 are read, putting 8 in
            // buffer[1].
            var stream = new VallaRel.IO.Stream(new InlineStream(new byte[] { 7, 8, 9 }));
            var buffer = new ByteArray(2);
            Assert.Equal(2, stream.EndRead(stream.BeginRead(buffer, 0, 2, null, (object)null)));
            Assert.Equal((byte)8, buffer[1]);

            string path = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllBytes(path, new byte[] { 4, 5 });
            var file = new VallaRel.IO.FileStream(path, System.IO.FileMode.Open);
            // The same null-callback begin and end pair, here on a real FileStream; its two bytes
            // fill the buffer, so buffer[1] ends up as 5.
            Assert.Equal(2, file.EndRead(file.BeginRead(buffer, 0, 2, null, (object)null)));
            System.Threading.Thread.Sleep(200);
            file.Dispose();
            System.IO.File.Delete(path);
            Assert.Equal((byte)5, buffer[1]);
        }

        [Fact]
        public void StringBuilderEncodingAndRegexForward()
        {
            var builder = new VallaRel.Text.StringBuilder("ab");
            // "ab", then "ab3", then "ab3xx", then "<ab3xx" and finally "<ab3yy", so index 3 holds
            // '3'.
            builder.Append(3).Append('x', 2).Insert(0, "<").Replace("x", "y");
            Assert.Equal("<ab3yy", builder.ToString());
            Assert.Equal('3', (char)builder[3]);
            // The conversion gives the same builder, so appending '!' here makes the wrapper's
            // Length 7.
            System.Text.StringBuilder framework = builder;
            framework.Append('!');
            Assert.Equal(7, builder.Length);

            VallaRel.Text.Encoding utf8 = System.Text.Encoding.UTF8;
            // é (U+00E9) takes two bytes in UTF-8.
            ByteArray bytes = utf8.GetBytes("\u00e9");
            Assert.Equal(2, bytes.Length);
            Assert.Equal("\u00e9", utf8.GetString(bytes));
            Assert.Same(System.Text.Encoding.UTF8, (System.Text.Encoding)utf8);

            var regex = new VallaRel.Text.RegularExpressions.Regex(@"(\d+)-(\d+)");
            Assert.True(regex.IsMatch("a 12-34"));
            // $2-$1 swaps the two captured numbers.
            Assert.Equal("a 34-12", regex.Replace("a 12-34", "$2-$1"));
            VallaRel.Text.RegularExpressions.Match match = regex.Match("x 7-8");
            Assert.Equal("8", match.Groups[2].Value);
            // The match "7-8" starts at index 2 of "x 7-8", and group 2 is "8".
            Assert.Equal(2, match.Index);
            // Split keeps the captured groups, so "7" and "8" appear between "x" and "y".
            Assert.Equal(new[] { "x", "7", "8", "y" }, (string[])regex.Split("x7-8y"));
        }

        [Fact]
        public void CultureInfoForwardsItsFormats()
        {
            var german = new VallaRel.Globalization.CultureInfo("de-DE");
            Assert.Equal("de", german.TwoLetterISOLanguageName);
            // The parent of de-DE is the neutral culture "de", and its decimal separator is a
            // comma, so 1.5 formats as "1,5".
            Assert.Equal("de", german.Parent.Name);
            Assert.Equal(",", german.NumberFormat.NumberDecimalSeparator);
            System.Globalization.CultureInfo framework = german;
            Assert.Equal("1,5", 1.5.ToString(framework));
            Assert.True(german.Equals(new VallaRel.Globalization.CultureInfoHelper().CreateSpecificCulture("de-DE")));
        }

        [Fact]
        public void AssemblyAndTypeMembersForward()
        {
            VallaRel.Reflection.Assembly assembly = new VallaRel.Reflection.AssemblyHelper().GetAssembly(typeof(System.Uri));
            // Uri's assembly is the one named System here, and the wrapper converts back to that
            // exact object.
            Assert.Same(typeof(System.Uri).Assembly, (System.Reflection.Assembly)assembly);
            Assert.Equal("System", assembly.GetName().Name);

            Type type = assembly.GetType("System.Uri");
            Assert.Equal("Uri", type.Name);
            Assert.True(type.IsClass);
            Assert.Equal("GetLeftPart", type.GetMethod("GetLeftPart").Name);
            Assert.Equal(typeof(string), (System.Type)type.GetProperty("Host").PropertyType);
            // The instance is passed wrapped, and the check still succeeds, so the wrapper unwraps
            // its argument.
            Assert.True(type.IsInstanceOfType(new ClrObject(new System.Uri("http://127.0.0.1/"))));
            Assert.Equal(typeof(System.Uri), (System.Type)type);
        }

        [Fact]
        public void ThreadRunsAndMonitorGuardsAnObject()
        {
            var monitor = new VallaRel.Threading.Monitor();
            var gate = new object();
            int seen = 0;
            var thread = new VallaRel.Threading.Thread(new VallaRel.Threading.ParameterizedThreadStart(state =>
            {
                monitor.Enter(gate);
                seen = (int)state;
                monitor.Exit(gate);
            }));
            thread.Name = "core-worker";
            // The main thread holds the gate before the worker starts, so the worker blocks in
            // Enter and Join(200) fails.
            monitor.Enter(gate);
            thread.Start(new ClrObject(5));
            Assert.False(thread.Join(200));
            Assert.True(monitor.IsEntered(gate));
            // Releasing the gate lets the worker take it and store the unwrapped 5, so the second
            // Join succeeds.
            monitor.Exit(gate);
            Assert.True(thread.Join(5000));
            Assert.Equal(5, seen);
            Assert.Equal("core-worker", ((System.Threading.Thread)thread).Name);
            // The helper's CurrentThread is the calling thread.
            Assert.Equal(System.Threading.Thread.CurrentThread.ManagedThreadId, new VallaRel.Threading.ThreadHelper().CurrentThread.ManagedThreadId);
        }

        [Fact]
        public void InterlockedSwapsAMatchingWrappedReferenceAndFromAsyncHandsTheBeginMethodItsArgument()
        {
            var held = new object();
            ClrObject location = new ClrObject(held);
            // The comparand is a new wrapper around the same object, and the exchange still
            // happens, so the comparison is on the wrapped reference.
            new VallaRel.Threading.Interlocked().CompareExchange(ref location, new ClrObject("new"), new ClrObject(held));
            Assert.Equal("new", location.Unwrap());

            var factory = new VallaRel.Threading.Tasks.GenericTaskFactory(new System.Threading.Tasks.TaskFactory<int>());
            // begin calls the callback with an already finished task, so FromAsync can call end at
            // once; "abc" gives a length of 3.
            System.Func<string, System.AsyncCallback, object, System.IAsyncResult> begin = (text, callback, state) =>
            {
                var started = System.Threading.Tasks.Task.FromResult(text.Length);
                callback(started);
                return started;
            };
            System.Func<System.IAsyncResult, int> end = result => ((System.Threading.Tasks.Task<int>)result).Result;
            var task = factory.FromAsync(new GenericFunc4(begin), new GenericFunc2(end), (object)"abc", null);
            Assert.Equal(3, ((System.Threading.Tasks.Task<int>)((ClrObject)task).Unwrap()).Result);
        }

        [Fact]
        public void GenericInterfaceWrappersTakeTheElementType()
        {
            var dictionary = new Dictionary<string, int> { { "a", 1 }, { "b", 2 } };
            // Enumerating the dictionary yields KeyValuePair<string,int>, and that element type is
            // what T reports for each wrapper.
            Assert.Equal(typeof(KeyValuePair<string, int>), (System.Type)new GenericIEnumerable((object)dictionary).T);
            Assert.Equal(typeof(KeyValuePair<string, int>), (System.Type)new GenericIEnumerator((object)dictionary.GetEnumerator()).T);
            Assert.Equal(typeof(KeyValuePair<string, int>), (System.Type)new GenericIReadOnlyCollection((object)dictionary).T);
            // The values are copied in insertion order into a two-int array, giving 1 and 2.
            var values = new GenericICollection((object)dictionary.Values);
            var copy = new GenericArray(new int[2]);
            values.CopyTo(copy, 0);
            Assert.Equal(new[] { 1, 2 }, (int[])copy.Unwrap());
            var sorted = new GenericIList((object)new SortedList<string, int> { { "a", 7 } }.Values);
            Assert.Equal(0, sorted.IndexOf(7));

            // Items are keyed by their type (string and int), so the int indexer on the wrapper
            // works by position: 1 is the 3, and setting 0 replaces "s" in the framework
            // collection.
            var byType = new System.Collections.Generic.KeyedByTypeCollection<object> { "s", 3 };
            var keyed = new GenericKeyedByTypeCollection((object)byType);
            Assert.Equal(3, keyed[1]);
            keyed[0] = "t";
            Assert.Equal("t", byType[0]);
        }

        /// <summary>
        /// Used through DoCallBack; it writes "called" to the slot that the initializer overload
        /// fills first.
        /// </summary>
        public static void MarkDomain() { System.AppDomain.CurrentDomain.SetData("core-mark", "called"); }

        public static void MarkDomain(StringArray args) { System.AppDomain.CurrentDomain.SetData("core-mark", args[0]); }

        [Fact]
        public void ArraysFindAndCloneTheirElementsAndDomainsTakeBackHandlersAndRunCallbacks()
        {
            VallaRel.Action first = () => { }, second = () => { };
            // Slot 1 stays null; IndexOf and LastIndexOf find the two delegates by their
            // positions.
            var actions = new ActionArray(3);
            actions[0] = first;
            actions[2] = second;
            Assert.Equal(0, actions.IndexOf(first));
            Assert.Equal(2, actions.LastIndexOf(second));
            var attributes = new AttributeArray(new System.Attribute[] { new System.ObsoleteAttribute() });
            ((System.Attribute[])attributes.Clone())[0] = new System.FlagsAttribute();
            Assert.IsType<System.ObsoleteAttribute>(((System.Attribute[])attributes)[0]);

            AppDomain domain = new AppDomainHelper().CurrentDomain;
            int resolves = 0;
            ResolveEventHandler resolve = (sender, args) => { resolves++; return null; };
            domain.Add_AssemblyResolve(resolve);
            // The handler is removed before the failing load, which must throw an IOException
            // without calling it, leaving resolves at 0.
            domain.Remove_AssemblyResolve(resolve);
            Assert.ThrowsAny<System.IO.IOException>(() => System.Reflection.Assembly.Load("NoSuchCoreAssembly"));
            Assert.Equal(0, resolves);

            // MarkDomain(StringArray) is the initializer and runs with "initialized" while the
            // domain is created; DoCallBack later overwrites the slot with "called".
            AppDomain other = new AppDomainHelper().CreateDomain("core-other", null, System.AppDomain.CurrentDomain.BaseDirectory, null, false, MarkDomain, new StringArray(new[] { "initialized" }));
            Assert.Equal("initialized", other.GetData("core-mark"));
            other.DoCallBack(MarkDomain);
            Assert.Equal("called", other.GetData("core-mark"));
            new AppDomainHelper().Unload(other);

            // The parse exception converts to ClrObject and back, keeping its position of 7.
            ClrObject parseError = new VallaRel.DynamicLinq.ClrParseException("Unknown identifier", 7);
            Assert.Equal(7, ((VallaRel.DynamicLinq.ClrParseException)parseError).Position);
        }

        [Fact]
        public void AGenericNullableTakesAWrappedGenericValueAndAnEmptyOneConvertsToDefaults()
        {
            // The nullable is built from a wrapped boxed KeyValuePair and reports a value.
            var pair = new GenericNullable((object)new ClrObject((object)new KeyValuePair<int, string>(1, "a")));
            Assert.True(pair.HasValue);

            // A null argument gives an empty nullable, whose conversions give 0, false and a null
            // Char.
            var empty = new GenericNullable((object)null);
            Assert.Equal(0, (int)empty);
            Assert.False((bool)empty);
            Assert.Null((VallaRel.Char)empty);
        }
    }
}
