/*
 * Exercises runtime wrappers for serialization, interop, caching, remoting and event token tables,
 * each against a framework object it wraps or returns. The constructor runs before every test,
 * resetting app data and validating the trial licence so the wrappers are used under a granted
 * licence.
 */
using System.IO;
using System.Runtime.Serialization;
using VallaRel;
using VallaRel.License;
using VallaRel.Runtime.Caching;
using VallaRel.Runtime.InteropServices;
using Xunit;

namespace Tests
{
    public class RuntimeTests
    {
        public RuntimeTests()
        {
            TestSetup.FreshAppData();
            Assert.True(new ClrHost().ValidateLicense(ClrLicenseType.TryVersion, "DemoHost", "Demo Host"));
        }

        /// <summary>
        /// A minimal data contract: only members marked DataMember are written and read back.
        /// </summary>
        [DataContract]
        public class Order
        {
            [DataMember] public string Item;
            [DataMember] public int Count;
        }

        [Fact]
        public void DataContractSerializerWritesAnObjectAndReadsItBack()
        {
            var serializer = new VallaRel.Runtime.Serialization.DataContractSerializer(typeof(Order));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, new Order { Item = "pen", Count = 3 });
            // Rewinds the stream, because WriteObject leaves it at the end, where ReadObject would
            // find nothing to read.
            stream.Position = 0;
            var back = (Order)serializer.ReadObject(stream);
            Assert.Equal("pen", back.Item);
            Assert.Equal(3, back.Count);
        }

        [Fact]
        public void MarshalUsesUnmanagedMemoryAndGCHandleHoldsItsTarget()
        {
            var marshal = new Marshal();
            IntPtr block = marshal.AllocHGlobal(8);
            // Writes at offset 0, using four of the eight allocated bytes, and the block is freed
            // once the value is read back.
            marshal.WriteInt32(block, 42);
            Assert.Equal(42, marshal.ReadInt32(block));
            marshal.FreeHGlobal(block);

            GCHandle handle = new GCHandleHelper().Alloc((object)"kept");
            Assert.True(handle.IsAllocated);
            Assert.Equal("kept", handle.Target);
            handle.Free();
        }

        [Fact]
        public void MemoryCacheKeepsAValueUnderItsKey()
        {
            var cache = new MemoryCache("jobs", null);
            cache["answer"] = 42;
            Assert.True(cache.Contains("answer", null));
            Assert.Equal(42, cache["answer"]);
            // A key that was never set reads as null rather than throwing.
            Assert.Null(cache["missing"]);
            cache.Dispose();
        }

        [Fact]
        public void ADeclinedSinkOrAMissingSurrogateComesBackAsNullAndATokenTableIsMadeForAnEmptyReference()
        {
            string uri;
            Assert.Null(new VallaRel.Runtime.Remoting.Channels.Http.HttpClientChannel().CreateMessageSink("tcp://localhost:1/x", (object)null, out uri));
            VallaRel.Runtime.Serialization.ISurrogateSelector found;
            // An empty selector has no surrogate for string, whether the wrapper wraps a framework
            // selector or creates its own.
            Assert.Null(new VallaRel.Runtime.Serialization.ISurrogateSelector(new SurrogateSelector()).GetSurrogate(typeof(string), new StreamingContext(), out found));
            Assert.Null(new VallaRel.Runtime.Serialization.SurrogateSelector().GetSurrogate(typeof(string), new StreamingContext(), out found));

            var helper = new VallaRel.Runtime.InteropServices.WindowsRuntime.GenericEventRegistrationTokenTableHelper(typeof(System.EventHandler));
            VallaRel.Runtime.InteropServices.WindowsRuntime.GenericEventRegistrationTokenTable table = null;
            // With table null, the helper creates a table, stores it through the ref and returns
            // the same underlying object.
            var made = helper.GetOrCreateEventRegistrationTokenTable(ref table);
            Assert.NotNull(table);
            Assert.Same(made.Unwrap(), table.Unwrap());
        }
    }
}
