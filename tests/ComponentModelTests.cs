/*
 * Exercises the ComponentModel wrappers on live framework objects. It reads properties through
 * TypeDescriptor and PropertyDescriptor wrappers, then checks that event handlers attached through
 * wrappers, either as a delegate or as a native function pointer, run while attached and stop once
 * removed. The framework objects are driven directly, so each count shows what the wrapper
 * actually registered.
 */
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.ComponentModel;
using Xunit;
using SCM = System.ComponentModel;

namespace Tests
{
    public class ComponentModelTests
    {
        /// <summary>
        /// Two public properties give TypeDescriptor exactly two descriptors to report.
        /// </summary>
        public class Person
        {
            public string Name { get; set; }
            public int Age { get; set; }
        }

        [Fact]
        public void TypeDescriptorListsAndReadsTheProperties()
        {
            var person = new Person { Name = "Ada", Age = 36 };
            // The cast to object picks the instance overload of GetProperties rather than a
            // type-based one.
            PropertyDescriptorCollection properties = new TypeDescriptor().GetProperties((object)person);

            Assert.Equal(2, properties.Count);
            // The second argument ignores case, so "age" finds the Age property.
            PropertyDescriptor age = properties.Find("age", true);
            Assert.Equal("Age", age.Name);
            Assert.Equal(typeof(int), (System.Type)age.PropertyType);
            Assert.Equal(36, age.GetValue((object)person));
            Assert.Equal("Ada", properties["Name"].GetValue((object)person));
        }

        [Fact]
        public void BindingListChangesReachTheCallbacksUntilRemoved()
        {
            var list = new SCM.BindingList<string>();
            var wrapper = new IBindingList(list);
            int pointerCalls = 0, delegateCalls = 0;
            SCM.ListChangedEventArgs args = null;
            // The event arguments come back wrapped; they are converted to System.EventArgs and
            // then down-cast to read the list change.
            ClrEventHander onPointer = (sender, e) => { pointerCalls++; args = (SCM.ListChangedEventArgs)(System.EventArgs)e.EventArgs; };
            ClrEventHander onDelegate = (sender, e) => delegateCalls++;
            // This turns the delegate into a native callback, the form a COM host would pass.
            System.IntPtr pointer = Marshal.GetFunctionPointerForDelegate(onPointer);

            // One callback goes in as a pointer and the other as a delegate, so both registration
            // paths are covered.
            wrapper.Add_ListChanged(System.IntPtr.Zero, pointer);
            wrapper.Add_ListChanged(System.IntPtr.Zero, onDelegate);
            list.Add("first");
            // Adding "first" raises one ItemAdded change at index 0, so each callback has run
            // exactly once.
            Assert.Equal(1, pointerCalls);
            Assert.Equal(1, delegateCalls);
            Assert.Equal(SCM.ListChangedType.ItemAdded, args.ListChangedType);
            Assert.Equal(0, args.NewIndex);

            wrapper.Remove_ListChanged(pointer);
            wrapper.Remove_ListChanged(onDelegate);
            // With both callbacks removed, this second add must leave both counts at 1.
            list.Add("second");
            Assert.Equal(1, pointerCalls);
            Assert.Equal(1, delegateCalls);
            // A function pointer does not keep its delegate reachable, so the delegate is kept
            // alive until the test has finished using the pointer.
            System.GC.KeepAlive(onPointer);
        }

        [Fact]
        public void RemovedTypedHandlersNoLongerRun()
        {
            var worker = new SCM.BackgroundWorker();
            var component = new SCM.Component();
            int workCalls = 0, disposedCalls = 0;
            DoWorkEventHandler onWork = (sender, e) => workCalls++;
            VallaRel.EventHandler onDisposed = (sender, e) => disposedCalls++;
            var done = new System.Threading.ManualResetEvent(false);
            worker.RunWorkerCompleted += (sender, e) => done.Set();

            var wrapper = new BackgroundWorker(worker);
            // Attaching twice and removing once leaves one registration, so DoWork should call
            // onWork exactly once.
            wrapper.Add_DoWork(onWork);
            wrapper.Add_DoWork(onWork);
            wrapper.Remove_DoWork(onWork);
            worker.RunWorkerAsync();
            // RunWorkerCompleted fires only after DoWork returns, so waiting for it, up to 10
            // seconds, means the count is final.
            Assert.True(done.WaitOne(10000));
            Assert.Equal(1, workCalls);

            var wrapped = new Component(component);
            wrapped.Add_Disposed(onDisposed);
            wrapped.Remove_Disposed(onDisposed);
            component.Dispose();
            Assert.Equal(0, disposedCalls);

            var person = new Person();
            int changedCalls = 0;
            VallaRel.EventHandler onChanged = (sender, e) => changedCalls++;
            // Wraps the framework's reflected descriptor for Name.
            var name = new PropertyDescriptor(SCM.TypeDescriptor.GetProperties(person)["Name"]);
            name.AddValueChanged((object)person, onChanged);
            name.RemoveValueChanged((object)person, onChanged);
            // SetValue notifies the value-changed handlers registered for that instance, so a
            // count of zero shows the removal worked.
            name.SetValue((object)person, "Ada");
            Assert.Equal(0, changedCalls);
        }
    }
}
