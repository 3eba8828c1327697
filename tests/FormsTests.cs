/*
 * Checks the Windows Forms wrappers by building controls through them and reading the state back
 * from the framework objects they convert to. Events are raised either by real actions
 * (PerformClick, property changes, focus) or by invoking the framework's protected On methods
 * through reflection. The tests cover adding and removing handlers given as function pointers or
 * delegates, including one handler added twice, and check that wrapped data sources, list items
 * and arrays hand the framework the objects they hold. They also cover focus passing through the
 * element host to its child.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Windows.Forms;
using Xunit;
using SWF = System.Windows.Forms;

namespace Tests
{
    public class FormsTests
    {
        [Fact]
        public void FormBuiltFromTheWrappersShowsTheirPropertiesAndCloses()
        {
            var form = new Form();
            form.Text = "Wrapped";
            var button = new Button { Text = "OK" };
            var textBox = new TextBox { Text = "typed" };
            var listView = new ListView { View = SWF.View.Details };
            listView.Columns.Add("Name");
            listView.Items.Add("first");
            var grid = new DataGridView { ColumnCount = 2 };
            grid.Rows.Add(new ObjectArray(new object[] { "a", "b" }));
            var menu = new MenuStrip();
            menu.Items.Add("File");
            form.MainMenuStrip = menu;
            // The wrappers are cast to their framework types because the framework Controls
            // collection takes framework controls.
            foreach (SWF.Control control in new SWF.Control[] { (SWF.Button)button, (SWF.TextBox)textBox, (SWF.ListView)listView, (SWF.DataGridView)grid, (SWF.MenuStrip)menu })
                form.Controls.Add(control);

            form.Show();
            // DoEvents lets the form handle the messages queued by Show before its state is read.
            SWF.Application.DoEvents();
            SWF.Form real = form;
            Assert.True(real.Visible);
            Assert.Equal("Wrapped", real.Text);
            Assert.Equal(5, real.Controls.Count);
            Assert.Equal("OK", ((SWF.Button)button).Text);
            Assert.Equal("typed", ((SWF.TextBox)textBox).Text);
            Assert.Equal("first", ((SWF.ListView)listView).Items[0].Text);
            Assert.Equal("b", ((SWF.DataGridView)grid).Rows[0].Cells[1].Value);
            Assert.Equal("File", real.MainMenuStrip.Items[0].Text);

            // Closing a form shown without a modal loop disposes it, which IsDisposed then
            // confirms.
            form.Close();
            Assert.True(real.IsDisposed);
        }

        [Fact]
        public void ClickCallbacksRunUntilTheyAreRemoved()
        {
            var button = new Button();
            // The button sits on a shown form because PerformClick raises Click only when the
            // button can be selected.
            SWF.Form host = new SWF.Form();
            host.Controls.Add((SWF.Button)button);
            host.Show();
            int pointerCalls = 0, delegateCalls = 0;
            string eventName = null;
            ClrEventHander onPointer = (sender, e) => { pointerCalls++; eventName = e.EventName; };
            ClrEventHander onDelegate = (sender, e) => delegateCalls++;
            System.IntPtr pointer = Marshal.GetFunctionPointerForDelegate(onPointer);

            // Click takes both a raw function pointer and a ClrEventHander delegate; the same
            // pointer or delegate instance must be passed to Remove_Click. The second click leaves
            // both counts at 1.
            button.Add_Click(System.IntPtr.Zero, pointer);
            button.Add_Click(System.IntPtr.Zero, onDelegate);
            button.PerformClick();
            Assert.Equal(1, pointerCalls);
            Assert.Equal(1, delegateCalls);
            Assert.Equal("Click", eventName);

            button.Remove_Click(pointer);
            button.Remove_Click(onDelegate);
            button.PerformClick();
            Assert.Equal(1, pointerCalls);
            Assert.Equal(1, delegateCalls);
            host.Close();
            System.GC.KeepAlive(onPointer);
        }

        [Fact]
        public void DragAndMouseEventsReachTheirWrapperDelegates()
        {
            var button = new Button();
            DragEventArgs_Forms dropped = null;
            MouseEventArgs pressed = null;
            button.Add_DragDrop(new DragEventHandler_Forms((sender, e) => dropped = e));
            button.Add_MouseDown(new MouseEventHandler((sender, e) => pressed = e));

            // The drag args carry key state 0, X 5, Y 6; the mouse args carry the left button, 1
            // click, X 7, Y 8 and delta 0. The handlers get wrapper args whose X and Button
            // forward to these values.
            Raise(button, "OnDragDrop", new SWF.DragEventArgs(new SWF.DataObject("text"), 0, 5, 6, SWF.DragDropEffects.Copy, SWF.DragDropEffects.Copy));
            Raise(button, "OnMouseDown", new SWF.MouseEventArgs(SWF.MouseButtons.Left, 1, 7, 8, 0));

            Assert.Equal(5, dropped.X);
            // DragEventArgs_Forms converts back to the framework args, so the data object put in
            // is read out again.
            Assert.Equal("text", ((SWF.DragEventArgs)dropped).Data.GetData(typeof(string)));
            Assert.Equal(7, pressed.X);
            Assert.Equal(SWF.MouseButtons.Left, pressed.Button);
        }

        [Fact]
        public void ByteViewerHandlersRunUntilTheyAreRemoved()
        {
            var viewer = new VallaRel.ComponentModel.Design.ByteViewer();
            // The viewer is reached as a Control through Unwrap so that its protected On methods
            // can be invoked below.
            SWF.Control control = (SWF.Control)viewer.Unwrap();
            int clicks = 0, drags = 0;
            VallaRel.EventHandler onClick = (sender, e) => clicks++;
            DragEventHandler_Forms onDrag = (sender, e) => drags++;
            System.Action raise = () =>
            {
                typeof(SWF.Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { System.EventArgs.Empty });
                typeof(SWF.Control).GetMethod("OnDragOver", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new SWF.DragEventArgs(new SWF.DataObject("text"), 0, 1, 2, SWF.DragDropEffects.Copy, SWF.DragDropEffects.Copy) });
            };

            viewer.Add_Click(onClick);
            viewer.Add_DragOver(onDrag);
            raise();
            viewer.Remove_Click(onClick);
            viewer.Remove_DragOver(onDrag);
            // Raising again after both removals must leave each count at 1.
            raise();
            Assert.Equal(1, clicks);
            Assert.Equal(1, drags);
        }

        [Fact]
        public void WrappedDataSourcesBindToTheObjectTheyHold()
        {
            var table = new System.Data.DataTable();
            table.Columns.Add("Name");
            table.Rows.Add("Ann");
            object wrapped = new ClrObject(table);
            var native = new SWF.BindingContext();
            var context = new BindingContext(native);

            // The Binding stores the table held by the ClrObject, not the wrapper itself.
            Assert.Same(table, new Binding("Text", wrapped, "Name").DataSource);
            // The wrapped context indexed by a ClrObject returns the same manager the native
            // context gives for the bare table, with and without a data member.
            Assert.Same(native[table], context[wrapped].Unwrap());
            Assert.Same(native[table, "Name"], context[wrapped, "Name"].Unwrap());
        }

        [Fact]
        public void AHandlerAddedTwiceRunsUntilItIsRemovedTwice()
        {
            var form = new Form();
            SWF.Form real = form;
            int calls = 0;
            VallaRel.EventHandler onChange = (sender, e) => calls++;
            form.Add_AutoSizeChanged(onChange);
            form.Add_AutoSizeChanged(onChange);
            real.AutoSize = true;
            // Adding the same handler twice runs it twice per change: 2 calls.
            Assert.Equal(2, calls);

            form.Remove_AutoSizeChanged(onChange);
            real.AutoSize = false;
            // One removal takes away only one registration, so the next change adds 1, giving 3;
            // the second removal leaves none and the count stays 3.
            Assert.Equal(3, calls);
            form.Remove_AutoSizeChanged(onChange);
            real.AutoSize = true;
            Assert.Equal(3, calls);
            real.Dispose();
        }

        [Fact]
        public void WrappedItemsAndArraysGiveUpTheObjectsTheyHold()
        {
            var listBox = new ListBox();
            var first = new object();
            // The placeholder gives index 0 a slot to assign; storing a ClrObject there keeps the
            // object it holds, so IndexOf(first) finds it at 0.
            listBox.Items.Add("placeholder");
            listBox.Items[0] = new ClrObject(first);
            Assert.Same(first, ((SWF.ListBox)listBox.Unwrap()).Items[0]);
            Assert.Equal(0, listBox.Items.IndexOf(first));

            var node = new SWF.TreeNode("root");
            // The framework array is converted to the library's Array wrapper, and GetValue gives
            // back the same node.
            var nodes = new TreeNodeArray((VallaRel.Array)new[] { node });
            Assert.Same(node, (SWF.TreeNode)nodes.GetValue(0));
        }

        [Fact]
        public void ElementHostFocusGivesItsChildTheInputFocus()
        {
            var host = new ClrWin32ElementHost();
            var child = new SWF.TextBox();
            host.SetChildControl((object)child);
            var form = new SWF.Form();
            var other = new SWF.TextBox();
            form.Controls.Add(other);
            form.Controls.Add((SWF.Control)host.Unwrap());
            form.Show();
            // Focus is moved to another control first, so the child can only be focused through
            // host.Focus.
            other.Focus();
            host.Focus();
            Assert.True(child.Focused);
            form.Close();
        }

        /// <summary>Raises an event of the wrapped control as the framework does, through its protected On method.</summary>
        static void Raise(Button button, string method, System.EventArgs e)
        {
            // The On methods are protected instance members of Control, so they are found with
            // NonPublic and Instance flags and invoked on the framework button.
            typeof(SWF.Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke((SWF.Button)button, new object[] { e });
        }
    }
}
