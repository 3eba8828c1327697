/*
 * Wraps a System.Reflection.Emit.ILGenerator and forwards each emitting call to it. Before each
 * call it converts wrapper types such as OpCode, Label, LocalBuilder, Type and TypeArray to their
 * framework counterparts. The generator holds all emission state: the IL written so far, the
 * defined and marked labels, the declared locals, and the nesting of exception blocks and scopes.
 * Callers must follow the framework's ordering, defining labels before branching to them and
 * opening and closing exception blocks in strict nesting. Implicit conversions carry instances
 * between the wrapper, the framework class and ClrObject, mapping null to null.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
namespace VallaRel.Reflection.Emit
{
    public class ILGenerator : IClrObject
    {
        /// <summary>
        /// Holds all emission state. The wrapper keeps no copy, so two wrappers over one generator
        /// write into the same IL stream.
        /// </summary>
        private System.Reflection.Emit.ILGenerator _ILGenerator;

        /// <summary>
        /// Stores the argument with no null check. Only the implicit operators map a null generator
        /// to a null wrapper.
        /// </summary>
        public ILGenerator(System.Reflection.Emit.ILGenerator iLGenerator)
        {
            _ILGenerator = iLGenerator;
        }

        public static implicit operator ILGenerator(System.Reflection.Emit.ILGenerator iLGenerator)
        {
            if (iLGenerator != null)
            {
                return new ILGenerator(iLGenerator);
            }
            return null;
        }

        public static implicit operator System.Reflection.Emit.ILGenerator(ILGenerator iLGenerator)
        {
            if (iLGenerator != null)
            {
                return iLGenerator._ILGenerator;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast to the framework ILGenerator, so a ClrObject holding another
        /// type throws InvalidCastException.
        /// </summary>
        public static implicit operator ILGenerator(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                return new ILGenerator((System.Reflection.Emit.ILGenerator)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ILGenerator iLGenerator)
        {
            if (iLGenerator != null)
            {
                return ClrUtils.AsClrObject(iLGenerator._ILGenerator);
            }
            return null;
        }

        /// <summary>
        /// Dispatch numbers follow declaration order from 0, and late-bound callers depend on them
        /// staying fixed.
        /// </summary>
        [DispId(0)]
        public int ILOffset
        {
            // This is the byte offset at which the next instruction will be written. Reading it
            // before and after an Emit gives that instruction's span.
            get
            {
                return _ILGenerator.ILOffset;
            }
        }

        [DispId(1)]
        public void Emit(OpCode opcode)
        {
            _ILGenerator.Emit((System.Reflection.Emit.OpCode)opcode);
        }

        /// <summary>
        /// The operand overloads differ only in the operand's CLR type, which decides how many
        /// bytes follow the opcode. The opcode's operand size must match: for example, Ldc_I4_S
        /// needs the sbyte overload and Ldc_I4 needs the int overload.
        /// </summary>
        [DispId(2)]
        public void Emit(OpCode opcode, byte arg)
        {
            _ILGenerator.Emit((System.Reflection.Emit.OpCode)opcode, arg);
        }

        [DispId(3)]
        public void Emit(OpCode opcode, sbyte arg)
        {
            _ILGenerator.Emit((System.Reflection.Emit.OpCode)opcode, arg);
        }

        [DispId(4)]
        public void Emit(OpCode opcode, short arg)
        {
            _ILGenerator.Emit((System.Reflection.Emit.OpCode)opcode, arg);
        }

        [DispId(5)]
        public void Emit(OpCode opcode, int arg)
        {
            _ILGenerator.Emit((System.Reflection.Emit.OpCode)opcode, arg);
        }

        [DispId(6)]
        public void Emit(OpCode opcode, MethodInfo meth)
        {
            _ILGenerator.Emit((System.Reflection.Emit.OpCode)opcode, (System.Reflection.MethodInfo)meth);
        }

        /// <summary>
        /// This is the managed form of calli. optionalParameterTypes lists the extra arguments of a
        /// varargs call site.
        /// </summary>
        [DispId(7)]
        public void EmitCalli(OpCode opcode, System.Reflection.CallingConventions callingConvention, Type returnType, TypeArray parameterTypes, TypeArray optionalParameterTypes)
        {
            _ILGenerator.EmitCalli((System.Reflection.Emit.OpCode)opcode, callingConvention, (System.Type)returnType, (System.Type[])parameterTypes, (System.Type[])optionalParameterTypes);
        }

        /// <summary>
        /// This is the unmanaged form of calli. It takes an interop CallingConvention rather than
        /// CallingConventions and has no optional parameter types.
        /// </summary>
        [DispId(8)]
        public void EmitCalli(OpCode opcode, System.Runtime.InteropServices.CallingConvention unmanagedCallConv, Type returnType, TypeArray parameterTypes)
        {
            _ILGenerator.EmitCalli((System.Reflection.Emit.OpCode)opcode, unmanagedCallConv, (System.Type)returnType, (System.Type[])parameterTypes);
        }

        /// <summary>
        /// Used for call or callvirt to a varargs method, where optionalParameterTypes gives the
        /// types of the variable arguments passed at this call site.
        /// </summary>
        [DispId(9)]
        public void EmitCall(OpCode opcode, MethodInfo methodInfo, TypeArray optionalParameterTypes)
        {
            _ILGenerator.EmitCall((System.Reflection.Emit.OpCode)opcode, (System.Reflection.MethodInfo)methodInfo, (System.Type[])optionalParameterTypes);
        }

        [DispId(10)]
        public void Emit(OpCode opcode, SignatureHelper signature)
        {
            _ILGenerator.Emit((System.Reflection.Emit.OpCode)opcode, (System.Reflection.Emit.SignatureHelper)signature);
        }

        [DispId(11)]
        public void Emit(OpCode opcode, ConstructorInfo con)
        {
            _ILGenerator.Emit((System.Reflection.Emit.OpCode)opcode, (System.Reflection.ConstructorInfo)con);
        }

        [DispId(12)]
        public void Emit(OpCode opcode, Type cls)
        {
            _ILGenerator.Emit((System.Reflection.Emit.OpCode)opcode, (System.Type)cls);
        }

        [DispId(13)]
        public void Emit(OpCode opcode, long arg)
        {
            _ILGenerator.Emit((System.Reflection.Emit.OpCode)opcode, arg);
        }

        [DispId(14)]
        public void Emit(OpCode opcode, float arg)
        {
            _ILGenerator.Emit((System.Reflection.Emit.OpCode)opcode, arg);
        }

        [DispId(15)]
        public void Emit(OpCode opcode, double arg)
        {
            _ILGenerator.Emit((System.Reflection.Emit.OpCode)opcode, arg);
        }

        [DispId(16)]
        public void Emit(OpCode opcode, Label label)
        {
            _ILGenerator.Emit((System.Reflection.Emit.OpCode)opcode, (System.Reflection.Emit.Label)label);
        }

        /// <summary>
        /// Emits a jump table, as switch uses. Each label becomes one target, in array order.
        /// </summary>
        [DispId(17)]
        public void Emit(OpCode opcode, LabelArray labels)
        {
            _ILGenerator.Emit((System.Reflection.Emit.OpCode)opcode, (System.Reflection.Emit.Label[])labels);
        }

        [DispId(18)]
        public void Emit(OpCode opcode, FieldInfo field)
        {
            _ILGenerator.Emit((System.Reflection.Emit.OpCode)opcode, (System.Reflection.FieldInfo)field);
        }

        [DispId(19)]
        public void Emit(OpCode opcode, string str)
        {
            _ILGenerator.Emit((System.Reflection.Emit.OpCode)opcode, str);
        }

        [DispId(20)]
        public void Emit(OpCode opcode, LocalBuilder local)
        {
            _ILGenerator.Emit((System.Reflection.Emit.OpCode)opcode, (System.Reflection.Emit.LocalBuilder)local);
        }

        /// <summary>
        /// Opens a try region and returns the label at its end, which the leave instructions inside
        /// the block target. Handlers start with the Begin calls below, and EndExceptionBlock
        /// closes the whole region.
        /// </summary>
        [DispId(21)]
        public Label BeginExceptionBlock()
        {
            return (Label)_ILGenerator.BeginExceptionBlock();
        }

        [DispId(22)]
        public void EndExceptionBlock()
        {
            _ILGenerator.EndExceptionBlock();
        }

        [DispId(23)]
        public void BeginExceptFilterBlock()
        {
            _ILGenerator.BeginExceptFilterBlock();
        }

        [DispId(24)]
        public void BeginCatchBlock(Type exceptionType)
        {
            _ILGenerator.BeginCatchBlock((System.Type)exceptionType);
        }

        [DispId(25)]
        public void BeginFaultBlock()
        {
            _ILGenerator.BeginFaultBlock();
        }

        [DispId(26)]
        public void BeginFinallyBlock()
        {
            _ILGenerator.BeginFinallyBlock();
        }

        /// <summary>
        /// A label is only a reference until MarkLabel fixes it at the current ILOffset. Each label
        /// is marked once.
        /// </summary>
        [DispId(27)]
        public Label DefineLabel()
        {
            return (Label)_ILGenerator.DefineLabel();
        }

        [DispId(28)]
        public void MarkLabel(Label loc)
        {
            _ILGenerator.MarkLabel((System.Reflection.Emit.Label)loc);
        }

        /// <summary>
        /// Emits code that constructs excType and throws it, so the type needs a parameterless
        /// constructor.
        /// </summary>
        [DispId(29)]
        public void ThrowException(Type excType)
        {
            _ILGenerator.ThrowException((System.Type)excType);
        }

        [DispId(30)]
        public void EmitWriteLine(string value)
        {
            _ILGenerator.EmitWriteLine(value);
        }

        [DispId(31)]
        public void EmitWriteLine(LocalBuilder localBuilder)
        {
            _ILGenerator.EmitWriteLine((System.Reflection.Emit.LocalBuilder)localBuilder);
        }

        [DispId(32)]
        public void EmitWriteLine(FieldInfo fld)
        {
            _ILGenerator.EmitWriteLine((System.Reflection.FieldInfo)fld);
        }

        [DispId(33)]
        public LocalBuilder DeclareLocal(Type localType)
        {
            return (LocalBuilder)_ILGenerator.DeclareLocal((System.Type)localType);
        }

        /// <summary>
        /// pinned stops the garbage collector from moving the object the local refers to while the
        /// local holds it.
        /// </summary>
        [DispId(34)]
        public LocalBuilder DeclareLocal(Type localType, bool pinned)
        {
            return (LocalBuilder)_ILGenerator.DeclareLocal((System.Type)localType, pinned);
        }

        [DispId(35)]
        public void UsingNamespace(string usingNamespace)
        {
            _ILGenerator.UsingNamespace(usingNamespace);
        }

        /// <summary>
        /// The symbol document goes through ClrUtils.UnWrap to obtain the framework
        /// ISymbolDocumentWriter that the generator takes.
        /// </summary>
        [DispId(36)]
        public void MarkSequencePoint(VallaRel.Diagnostics.SymbolStore.ISymbolDocumentWriter document, int startLine, int startColumn, int endLine, int endColumn)
        {
            _ILGenerator.MarkSequencePoint(ClrUtils.UnWrap<System.Diagnostics.SymbolStore.ISymbolDocumentWriter>(document), startLine, startColumn, endLine, endColumn);
        }

        /// <summary>
        /// BeginScope and EndScope must be called in pairs. Locals declared between them belong to
        /// that scope in debug information.
        /// </summary>
        [DispId(37)]
        public void BeginScope()
        {
            _ILGenerator.BeginScope();
        }

        [DispId(38)]
        public void EndScope()
        {
            _ILGenerator.EndScope();
        }

        [DispId(39)]
        public override string ToString()
        {
            return _ILGenerator.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before comparison, so the inner generator's Equals decides.
        /// GetHashCode forwards in the same way.
        /// </summary>
        [DispId(40)]
        public override bool Equals(object obj)
        {
            return _ILGenerator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(41)]
        public bool Equals(ClrObject obj)
        {
            return _ILGenerator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(42)]
        public override int GetHashCode()
        {
            return _ILGenerator.GetHashCode();
        }

        /// <summary>
        /// Returns the held generator through the _ILGenerator interface type, obtained with
        /// ClrUtils.Wrap rather than through this class's members.
        /// </summary>
        [DispId(43)]
        public VallaRel.Runtime.InteropServices._ILGenerator AsIILGenerator()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._ILGenerator>(_ILGenerator);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner generator's type, not this wrapper's.
        /// </summary>
        [DispId(44)]
#pragma warning disable CS0108
        public Type GetType()
#pragma warning restore CS0108
        {
            return (Type)(_ILGenerator.GetType());
        }

        /// <summary>
        /// base.GetType is the only route to the wrapper class's own type once GetType is hidden.
        /// </summary>
        [DispId(45)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }

        /// <summary>
        /// Returns the inner generator itself, so IL emitted through it lands in the same stream.
        /// </summary>
        [DispId(46)]
        public object Unwrap()
        {
            return _ILGenerator;
        }

        [DispId(47)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ILGenerator);
        }

        [DispId(48)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ILGenerator);
        }
    }
}
