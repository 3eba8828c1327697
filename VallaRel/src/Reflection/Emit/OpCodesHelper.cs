/*
 * Exposes 226 IL opcodes from System.Reflection.Emit.OpCodes as instance properties, plus one
 * wrapper around OpCodes.TakesSingleByteArgument, each member carrying an explicit COM dispatch id
 * so a late-bound IDispatch caller can fetch opcodes by name or by number and pass them on to an
 * IL emitter. Each getter reads the matching static field on every call and returns it through a
 * cast to the OpCode type in scope. No state is kept between calls, so the members can be used in
 * any order on any instance. Dispatch ids run without gaps from 0 to 226 in declaration order, and
 * the method takes the last one.
 */
using System.Reflection.Emit;
using System.Runtime.InteropServices;

namespace VallaRel.Reflection.Emit
{
    /// <summary>
    /// All members are instance members, so a caller needs an object of this class even though none
    /// of them reads instance state; every instance returns the same values. Inside this namespace,
    /// the name OpCode binds to a type declared in VallaRel.Reflection.Emit ahead of the one
    /// imported by the using directive. If such a type exists, each getter's cast relies on a
    /// conversion from System.Reflection.Emit.OpCode, and the method's parameter cast relies on the
    /// reverse one.
    /// </summary>
    public class OpCodesHelper
    {
        /// <summary>
        /// DispId values are positions in this class, not opcode encodings. They match the IL byte
        /// value from Nop (0) through Ldc_R8 (35), but the encoding skips 0x24, so Dup gets DispId
        /// 36 while OpCodes.Dup.Value is 0x25, that is 37. A late-bound caller must not treat the
        /// id as the instruction byte.
        /// </summary>
        [DispId(0)]
        public OpCode Nop { get { return (OpCode)System.Reflection.Emit.OpCodes.Nop; } }

        [DispId(1)]
        public OpCode Break { get { return (OpCode)System.Reflection.Emit.OpCodes.Break; } }

        /// <summary>
        /// Ldarg_0 to Ldarg_3, like Ldloc_0 to Ldloc_3 and Stloc_0 to Stloc_3 below, encode the
        /// slot index in the opcode itself and take no operand, so they pair with the
        /// ILGenerator.Emit overload that takes only the opcode.
        /// </summary>
        [DispId(2)]
        public OpCode Ldarg_0 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldarg_0; } }

        [DispId(3)]
        public OpCode Ldarg_1 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldarg_1; } }

        [DispId(4)]
        public OpCode Ldarg_2 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldarg_2; } }

        [DispId(5)]
        public OpCode Ldarg_3 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldarg_3; } }

        [DispId(6)]
        public OpCode Ldloc_0 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldloc_0; } }

        [DispId(7)]
        public OpCode Ldloc_1 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldloc_1; } }

        [DispId(8)]
        public OpCode Ldloc_2 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldloc_2; } }

        [DispId(9)]
        public OpCode Ldloc_3 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldloc_3; } }

        [DispId(10)]
        public OpCode Stloc_0 { get { return (OpCode)System.Reflection.Emit.OpCodes.Stloc_0; } }

        [DispId(11)]
        public OpCode Stloc_1 { get { return (OpCode)System.Reflection.Emit.OpCodes.Stloc_1; } }

        [DispId(12)]
        public OpCode Stloc_2 { get { return (OpCode)System.Reflection.Emit.OpCodes.Stloc_2; } }

        [DispId(13)]
        public OpCode Stloc_3 { get { return (OpCode)System.Reflection.Emit.OpCodes.Stloc_3; } }

        /// <summary>
        /// The _S forms from here to Stloc_S take a one-byte index, so they reach slots 0 to 255
        /// only. For higher indices, the long forms Ldarg through Stloc (DispIds 207 to 212) take a
        /// two-byte unsigned index instead. TakesSingleByteArgument returns true for these short
        /// forms.
        /// </summary>
        [DispId(14)]
        public OpCode Ldarg_S { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldarg_S; } }

        [DispId(15)]
        public OpCode Ldarga_S { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldarga_S; } }

        [DispId(16)]
        public OpCode Starg_S { get { return (OpCode)System.Reflection.Emit.OpCodes.Starg_S; } }

        [DispId(17)]
        public OpCode Ldloc_S { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldloc_S; } }

        [DispId(18)]
        public OpCode Ldloca_S { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldloca_S; } }

        [DispId(19)]
        public OpCode Stloc_S { get { return (OpCode)System.Reflection.Emit.OpCodes.Stloc_S; } }

        [DispId(20)]
        public OpCode Ldnull { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldnull; } }

        /// <summary>
        /// Ldc_I4_M1 through Ldc_I4_8 push the constants -1 to 8 with no operand. For example,
        /// pushing 5 uses Ldc_I4_5, while 9 needs Ldc_I4_S with operand 9. Pushing 200 needs
        /// Ldc_I4, because Ldc_I4_S reads a signed byte limited to -128 to 127.
        /// </summary>
        [DispId(21)]
        public OpCode Ldc_I4_M1 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldc_I4_M1; } }

        [DispId(22)]
        public OpCode Ldc_I4_0 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldc_I4_0; } }

        [DispId(23)]
        public OpCode Ldc_I4_1 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldc_I4_1; } }

        [DispId(24)]
        public OpCode Ldc_I4_2 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldc_I4_2; } }

        [DispId(25)]
        public OpCode Ldc_I4_3 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldc_I4_3; } }

        [DispId(26)]
        public OpCode Ldc_I4_4 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldc_I4_4; } }

        [DispId(27)]
        public OpCode Ldc_I4_5 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldc_I4_5; } }

        [DispId(28)]
        public OpCode Ldc_I4_6 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldc_I4_6; } }

        [DispId(29)]
        public OpCode Ldc_I4_7 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldc_I4_7; } }

        [DispId(30)]
        public OpCode Ldc_I4_8 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldc_I4_8; } }

        /// <summary>
        /// Ldc_I4_S reads a one-byte operand, Ldc_I4 a four-byte int, Ldc_I8 eight bytes, Ldc_R4 a
        /// four-byte float and Ldc_R8 an eight-byte double. Only Ldc_I4_S counts as single-byte for
        /// TakesSingleByteArgument; Ldc_R4's operand type is a short real, not a one-byte value.
        /// </summary>
        [DispId(31)]
        public OpCode Ldc_I4_S { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldc_I4_S; } }

        [DispId(32)]
        public OpCode Ldc_I4 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldc_I4; } }

        [DispId(33)]
        public OpCode Ldc_I8 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldc_I8; } }

        [DispId(34)]
        public OpCode Ldc_R4 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldc_R4; } }

        [DispId(35)]
        public OpCode Ldc_R8 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldc_R8; } }

        [DispId(36)]
        public OpCode Dup { get { return (OpCode)System.Reflection.Emit.OpCodes.Dup; } }

        [DispId(37)]
        public OpCode Pop { get { return (OpCode)System.Reflection.Emit.OpCodes.Pop; } }

        /// <summary>
        /// Jmp, Call and Calli each carry a four-byte metadata token (a method, or for Calli a
        /// signature), so TakesSingleByteArgument is false for all three.
        /// </summary>
        [DispId(38)]
        public OpCode Jmp { get { return (OpCode)System.Reflection.Emit.OpCodes.Jmp; } }

        [DispId(39)]
        public OpCode Call { get { return (OpCode)System.Reflection.Emit.OpCodes.Call; } }

        [DispId(40)]
        public OpCode Calli { get { return (OpCode)System.Reflection.Emit.OpCodes.Calli; } }

        [DispId(41)]
        public OpCode Ret { get { return (OpCode)System.Reflection.Emit.OpCodes.Ret; } }

        /// <summary>
        /// Short branches from Br_S to Blt_Un_S carry a signed one-byte offset measured from the
        /// start of the next instruction, so the target must lie within -128 to 127 bytes. Example:
        /// a two-byte Br_S at position 100 with offset 10 lands at 102 + 10 = 112. The long
        /// branches from Br onward (DispIds 55 to 67) carry a four-byte offset.
        /// </summary>
        [DispId(42)]
        public OpCode Br_S { get { return (OpCode)System.Reflection.Emit.OpCodes.Br_S; } }

        [DispId(43)]
        public OpCode Brfalse_S { get { return (OpCode)System.Reflection.Emit.OpCodes.Brfalse_S; } }

        [DispId(44)]
        public OpCode Brtrue_S { get { return (OpCode)System.Reflection.Emit.OpCodes.Brtrue_S; } }

        [DispId(45)]
        public OpCode Beq_S { get { return (OpCode)System.Reflection.Emit.OpCodes.Beq_S; } }

        [DispId(46)]
        public OpCode Bge_S { get { return (OpCode)System.Reflection.Emit.OpCodes.Bge_S; } }

        [DispId(47)]
        public OpCode Bgt_S { get { return (OpCode)System.Reflection.Emit.OpCodes.Bgt_S; } }

        [DispId(48)]
        public OpCode Ble_S { get { return (OpCode)System.Reflection.Emit.OpCodes.Ble_S; } }

        [DispId(49)]
        public OpCode Blt_S { get { return (OpCode)System.Reflection.Emit.OpCodes.Blt_S; } }

        /// <summary>
        /// The _Un comparison branches compare integers as unsigned and floats as unordered. A NaN
        /// operand therefore makes Bne_Un_S or Bge_Un_S branch, whereas Beq_S and Bge_S fall
        /// through.
        /// </summary>
        [DispId(50)]
        public OpCode Bne_Un_S { get { return (OpCode)System.Reflection.Emit.OpCodes.Bne_Un_S; } }

        [DispId(51)]
        public OpCode Bge_Un_S { get { return (OpCode)System.Reflection.Emit.OpCodes.Bge_Un_S; } }

        [DispId(52)]
        public OpCode Bgt_Un_S { get { return (OpCode)System.Reflection.Emit.OpCodes.Bgt_Un_S; } }

        [DispId(53)]
        public OpCode Ble_Un_S { get { return (OpCode)System.Reflection.Emit.OpCodes.Ble_Un_S; } }

        [DispId(54)]
        public OpCode Blt_Un_S { get { return (OpCode)System.Reflection.Emit.OpCodes.Blt_Un_S; } }

        [DispId(55)]
        public OpCode Br { get { return (OpCode)System.Reflection.Emit.OpCodes.Br; } }

        [DispId(56)]
        public OpCode Brfalse { get { return (OpCode)System.Reflection.Emit.OpCodes.Brfalse; } }

        [DispId(57)]
        public OpCode Brtrue { get { return (OpCode)System.Reflection.Emit.OpCodes.Brtrue; } }

        [DispId(58)]
        public OpCode Beq { get { return (OpCode)System.Reflection.Emit.OpCodes.Beq; } }

        [DispId(59)]
        public OpCode Bge { get { return (OpCode)System.Reflection.Emit.OpCodes.Bge; } }

        [DispId(60)]
        public OpCode Bgt { get { return (OpCode)System.Reflection.Emit.OpCodes.Bgt; } }

        [DispId(61)]
        public OpCode Ble { get { return (OpCode)System.Reflection.Emit.OpCodes.Ble; } }

        [DispId(62)]
        public OpCode Blt { get { return (OpCode)System.Reflection.Emit.OpCodes.Blt; } }

        [DispId(63)]
        public OpCode Bne_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Bne_Un; } }

        [DispId(64)]
        public OpCode Bge_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Bge_Un; } }

        [DispId(65)]
        public OpCode Bgt_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Bgt_Un; } }

        [DispId(66)]
        public OpCode Ble_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Ble_Un; } }

        [DispId(67)]
        public OpCode Blt_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Blt_Un; } }

        /// <summary>
        /// Switch is the only branch here with a variable-length operand: a four-byte count N
        /// followed by N four-byte offsets, all relative to the end of the whole instruction. An
        /// index outside 0 to N-1 falls through to the next instruction.
        /// </summary>
        [DispId(68)]
        public OpCode Switch { get { return (OpCode)System.Reflection.Emit.OpCodes.Switch; } }

        /// <summary>
        /// The Ldind_ and Stind_ groups read and write through an address on the stack, and the
        /// suffix gives size and sign. Ldind_U1 zero-extends a byte while Ldind_I1 sign-extends it,
        /// so a stored 0xFF loads as 255 or as -1.
        /// </summary>
        [DispId(69)]
        public OpCode Ldind_I1 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldind_I1; } }

        [DispId(70)]
        public OpCode Ldind_U1 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldind_U1; } }

        [DispId(71)]
        public OpCode Ldind_I2 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldind_I2; } }

        [DispId(72)]
        public OpCode Ldind_U2 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldind_U2; } }

        [DispId(73)]
        public OpCode Ldind_I4 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldind_I4; } }

        [DispId(74)]
        public OpCode Ldind_U4 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldind_U4; } }

        [DispId(75)]
        public OpCode Ldind_I8 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldind_I8; } }

        [DispId(76)]
        public OpCode Ldind_I { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldind_I; } }

        [DispId(77)]
        public OpCode Ldind_R4 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldind_R4; } }

        [DispId(78)]
        public OpCode Ldind_R8 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldind_R8; } }

        [DispId(79)]
        public OpCode Ldind_Ref { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldind_Ref; } }

        /// <summary>
        /// Stind_Ref sits before the sized Stind_ forms, and Stind_I appears much later at DispId
        /// 189. Ids follow member order in this class rather than any grouping of instructions.
        /// </summary>
        [DispId(80)]
        public OpCode Stind_Ref { get { return (OpCode)System.Reflection.Emit.OpCodes.Stind_Ref; } }

        [DispId(81)]
        public OpCode Stind_I1 { get { return (OpCode)System.Reflection.Emit.OpCodes.Stind_I1; } }

        [DispId(82)]
        public OpCode Stind_I2 { get { return (OpCode)System.Reflection.Emit.OpCodes.Stind_I2; } }

        [DispId(83)]
        public OpCode Stind_I4 { get { return (OpCode)System.Reflection.Emit.OpCodes.Stind_I4; } }

        [DispId(84)]
        public OpCode Stind_I8 { get { return (OpCode)System.Reflection.Emit.OpCodes.Stind_I8; } }

        [DispId(85)]
        public OpCode Stind_R4 { get { return (OpCode)System.Reflection.Emit.OpCodes.Stind_R4; } }

        [DispId(86)]
        public OpCode Stind_R8 { get { return (OpCode)System.Reflection.Emit.OpCodes.Stind_R8; } }

        [DispId(87)]
        public OpCode Add { get { return (OpCode)System.Reflection.Emit.OpCodes.Add; } }

        [DispId(88)]
        public OpCode Sub { get { return (OpCode)System.Reflection.Emit.OpCodes.Sub; } }

        [DispId(89)]
        public OpCode Mul { get { return (OpCode)System.Reflection.Emit.OpCodes.Mul; } }

        /// <summary>
        /// Div_ returns OpCodes.Div. Several properties below (And_, Or_, Xor_, Shl_, Shr_, Not_,
        /// and Readonly_ at the end) add a trailing underscore to the field name they return, so a
        /// by-name lookup must use that spelling. Div_Un and the other _Un members keep the field's
        /// name.
        /// </summary>
        [DispId(90)]
        public OpCode Div_ { get { return (OpCode)System.Reflection.Emit.OpCodes.Div; } }

        /// <summary>
        /// Integer Div and Rem throw DivideByZeroException on a zero divisor, and the signed forms
        /// throw an ArithmeticException for Int32.MinValue divided by -1. Div_Un reads both
        /// operands as unsigned, so -1 divided by 2 gives 0x7FFFFFFF instead of 0.
        /// </summary>
        [DispId(91)]
        public OpCode Div_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Div_Un; } }

        [DispId(92)]
        public OpCode Rem { get { return (OpCode)System.Reflection.Emit.OpCodes.Rem; } }

        [DispId(93)]
        public OpCode Rem_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Rem_Un; } }

        [DispId(94)]
        public OpCode And_ { get { return (OpCode)System.Reflection.Emit.OpCodes.And; } }

        [DispId(95)]
        public OpCode Or_ { get { return (OpCode)System.Reflection.Emit.OpCodes.Or; } }

        [DispId(96)]
        public OpCode Xor_ { get { return (OpCode)System.Reflection.Emit.OpCodes.Xor; } }

        [DispId(97)]
        public OpCode Shl_ { get { return (OpCode)System.Reflection.Emit.OpCodes.Shl; } }

        /// <summary>
        /// Shr_ is an arithmetic shift that keeps the sign, while Shr_Un shifts in zeros. For
        /// example, -8 shifted right by 1 gives -4 with Shr_ and 0x7FFFFFFC with Shr_Un.
        /// </summary>
        [DispId(98)]
        public OpCode Shr_ { get { return (OpCode)System.Reflection.Emit.OpCodes.Shr; } }

        [DispId(99)]
        public OpCode Shr_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Shr_Un; } }

        [DispId(100)]
        public OpCode Neg { get { return (OpCode)System.Reflection.Emit.OpCodes.Neg; } }

        [DispId(101)]
        public OpCode Not_ { get { return (OpCode)System.Reflection.Emit.OpCodes.Not; } }

        /// <summary>
        /// The Conv_ forms without Ovf truncate silently: Conv_I1 on 300 keeps the low byte and
        /// gives 44. Conv_Ovf_I1 (DispId 163) throws OverflowException on the same input.
        /// </summary>
        [DispId(102)]
        public OpCode Conv_I1 { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_I1; } }

        [DispId(103)]
        public OpCode Conv_I2 { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_I2; } }

        [DispId(104)]
        public OpCode Conv_I4 { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_I4; } }

        [DispId(105)]
        public OpCode Conv_I8 { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_I8; } }

        [DispId(106)]
        public OpCode Conv_R4 { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_R4; } }

        [DispId(107)]
        public OpCode Conv_R8 { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_R8; } }

        [DispId(108)]
        public OpCode Conv_U4 { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_U4; } }

        [DispId(109)]
        public OpCode Conv_U8 { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_U8; } }

        /// <summary>
        /// Unlike Call, Callvirt checks the target reference for null and dispatches virtually.
        /// Castclass throws InvalidCastException on a mismatch, where Isinst pushes null. Each of
        /// these takes a four-byte token.
        /// </summary>
        [DispId(110)]
        public OpCode Callvirt { get { return (OpCode)System.Reflection.Emit.OpCodes.Callvirt; } }

        [DispId(111)]
        public OpCode Cpobj { get { return (OpCode)System.Reflection.Emit.OpCodes.Cpobj; } }

        [DispId(112)]
        public OpCode Ldobj { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldobj; } }

        [DispId(113)]
        public OpCode Ldstr { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldstr; } }

        [DispId(114)]
        public OpCode Newobj { get { return (OpCode)System.Reflection.Emit.OpCodes.Newobj; } }

        [DispId(115)]
        public OpCode Castclass { get { return (OpCode)System.Reflection.Emit.OpCodes.Castclass; } }

        [DispId(116)]
        public OpCode Isinst { get { return (OpCode)System.Reflection.Emit.OpCodes.Isinst; } }

        /// <summary>
        /// Conv_R_Un reads its integer operand as unsigned before converting, so the Int32 value -1
        /// becomes 4294967295.0 rather than -1.0.
        /// </summary>
        [DispId(117)]
        public OpCode Conv_R_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_R_Un; } }

        /// <summary>
        /// Unbox pushes the address of the boxed value, while Unbox_Any (DispId 162) pushes the
        /// value itself and acts like Castclass when given a reference type.
        /// </summary>
        [DispId(118)]
        public OpCode Unbox { get { return (OpCode)System.Reflection.Emit.OpCodes.Unbox; } }

        [DispId(119)]
        public OpCode Throw { get { return (OpCode)System.Reflection.Emit.OpCodes.Throw; } }

        [DispId(120)]
        public OpCode Ldfld { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldfld; } }

        [DispId(121)]
        public OpCode Ldflda { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldflda; } }

        [DispId(122)]
        public OpCode Stfld { get { return (OpCode)System.Reflection.Emit.OpCodes.Stfld; } }

        [DispId(123)]
        public OpCode Ldsfld { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldsfld; } }

        [DispId(124)]
        public OpCode Ldsflda { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldsflda; } }

        [DispId(125)]
        public OpCode Stsfld { get { return (OpCode)System.Reflection.Emit.OpCodes.Stsfld; } }

        [DispId(126)]
        public OpCode Stobj { get { return (OpCode)System.Reflection.Emit.OpCodes.Stobj; } }

        /// <summary>
        /// This group reads the source as unsigned before the range check. Conv_Ovf_I4_Un on the
        /// Int32 value -1 throws OverflowException, because read as unsigned that value is
        /// 4294967295, above Int32.MaxValue.
        /// </summary>
        [DispId(127)]
        public OpCode Conv_Ovf_I1_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_Ovf_I1_Un; } }

        [DispId(128)]
        public OpCode Conv_Ovf_I2_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_Ovf_I2_Un; } }

        [DispId(129)]
        public OpCode Conv_Ovf_I4_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_Ovf_I4_Un; } }

        [DispId(130)]
        public OpCode Conv_Ovf_I8_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_Ovf_I8_Un; } }

        [DispId(131)]
        public OpCode Conv_Ovf_U1_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_Ovf_U1_Un; } }

        [DispId(132)]
        public OpCode Conv_Ovf_U2_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_Ovf_U2_Un; } }

        [DispId(133)]
        public OpCode Conv_Ovf_U4_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_Ovf_U4_Un; } }

        [DispId(134)]
        public OpCode Conv_Ovf_U8_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_Ovf_U8_Un; } }

        [DispId(135)]
        public OpCode Conv_Ovf_I_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_Ovf_I_Un; } }

        [DispId(136)]
        public OpCode Conv_Ovf_U_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_Ovf_U_Un; } }

        [DispId(137)]
        public OpCode Box { get { return (OpCode)System.Reflection.Emit.OpCodes.Box; } }

        /// <summary>
        /// Newarr takes an element type token and pops the length. Ldlen pushes an array's length
        /// as a native unsigned integer, not as an Int32.
        /// </summary>
        [DispId(138)]
        public OpCode Newarr { get { return (OpCode)System.Reflection.Emit.OpCodes.Newarr; } }

        [DispId(139)]
        public OpCode Ldlen { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldlen; } }

        [DispId(140)]
        public OpCode Ldelema { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldelema; } }

        /// <summary>
        /// The typed Ldelem_ and Stelem_ forms take no operand and get the element size from the
        /// opcode; the generic Ldelem and Stelem (DispIds 160 and 161) take a type token instead.
        /// Indexing outside the array throws IndexOutOfRangeException. Stelem_Ref also checks the
        /// stored object against the element type and throws ArrayTypeMismatchException on a
        /// mismatch.
        /// </summary>
        [DispId(141)]
        public OpCode Ldelem_I1 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldelem_I1; } }

        [DispId(142)]
        public OpCode Ldelem_U1 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldelem_U1; } }

        [DispId(143)]
        public OpCode Ldelem_I2 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldelem_I2; } }

        [DispId(144)]
        public OpCode Ldelem_U2 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldelem_U2; } }

        [DispId(145)]
        public OpCode Ldelem_I4 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldelem_I4; } }

        [DispId(146)]
        public OpCode Ldelem_U4 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldelem_U4; } }

        [DispId(147)]
        public OpCode Ldelem_I8 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldelem_I8; } }

        [DispId(148)]
        public OpCode Ldelem_I { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldelem_I; } }

        [DispId(149)]
        public OpCode Ldelem_R4 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldelem_R4; } }

        [DispId(150)]
        public OpCode Ldelem_R8 { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldelem_R8; } }

        [DispId(151)]
        public OpCode Ldelem_Ref { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldelem_Ref; } }

        [DispId(152)]
        public OpCode Stelem_I { get { return (OpCode)System.Reflection.Emit.OpCodes.Stelem_I; } }

        [DispId(153)]
        public OpCode Stelem_I1 { get { return (OpCode)System.Reflection.Emit.OpCodes.Stelem_I1; } }

        [DispId(154)]
        public OpCode Stelem_I2 { get { return (OpCode)System.Reflection.Emit.OpCodes.Stelem_I2; } }

        [DispId(155)]
        public OpCode Stelem_I4 { get { return (OpCode)System.Reflection.Emit.OpCodes.Stelem_I4; } }

        [DispId(156)]
        public OpCode Stelem_I8 { get { return (OpCode)System.Reflection.Emit.OpCodes.Stelem_I8; } }

        [DispId(157)]
        public OpCode Stelem_R4 { get { return (OpCode)System.Reflection.Emit.OpCodes.Stelem_R4; } }

        [DispId(158)]
        public OpCode Stelem_R8 { get { return (OpCode)System.Reflection.Emit.OpCodes.Stelem_R8; } }

        [DispId(159)]
        public OpCode Stelem_Ref { get { return (OpCode)System.Reflection.Emit.OpCodes.Stelem_Ref; } }

        [DispId(160)]
        public OpCode Ldelem { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldelem; } }

        [DispId(161)]
        public OpCode Stelem { get { return (OpCode)System.Reflection.Emit.OpCodes.Stelem; } }

        [DispId(162)]
        public OpCode Unbox_Any { get { return (OpCode)System.Reflection.Emit.OpCodes.Unbox_Any; } }

        /// <summary>
        /// These Ovf forms check against the signed source range: Conv_Ovf_U1 on -1 throws
        /// OverflowException, where Conv_U1 would yield 255.
        /// </summary>
        [DispId(163)]
        public OpCode Conv_Ovf_I1 { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_Ovf_I1; } }

        [DispId(164)]
        public OpCode Conv_Ovf_U1 { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_Ovf_U1; } }

        [DispId(165)]
        public OpCode Conv_Ovf_I2 { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_Ovf_I2; } }

        [DispId(166)]
        public OpCode Conv_Ovf_U2 { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_Ovf_U2; } }

        [DispId(167)]
        public OpCode Conv_Ovf_I4 { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_Ovf_I4; } }

        [DispId(168)]
        public OpCode Conv_Ovf_U4 { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_Ovf_U4; } }

        [DispId(169)]
        public OpCode Conv_Ovf_I8 { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_Ovf_I8; } }

        [DispId(170)]
        public OpCode Conv_Ovf_U8 { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_Ovf_U8; } }

        [DispId(171)]
        public OpCode Refanyval { get { return (OpCode)System.Reflection.Emit.OpCodes.Refanyval; } }

        [DispId(172)]
        public OpCode Ckfinite { get { return (OpCode)System.Reflection.Emit.OpCodes.Ckfinite; } }

        [DispId(173)]
        public OpCode Mkrefany { get { return (OpCode)System.Reflection.Emit.OpCodes.Mkrefany; } }

        [DispId(174)]
        public OpCode Ldtoken { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldtoken; } }

        [DispId(175)]
        public OpCode Conv_U2 { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_U2; } }

        [DispId(176)]
        public OpCode Conv_U1 { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_U1; } }

        [DispId(177)]
        public OpCode Conv_I { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_I; } }

        [DispId(178)]
        public OpCode Conv_Ovf_I { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_Ovf_I; } }

        [DispId(179)]
        public OpCode Conv_Ovf_U { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_Ovf_U; } }

        /// <summary>
        /// Add_Ovf, Mul_Ovf and Sub_Ovf throw OverflowException where Add, Mul and Sub wrap around:
        /// Int32.MaxValue + 1 gives Int32.MinValue with Add but throws with Add_Ovf. The _Un
        /// variants check the unsigned range, so 0 - 1 throws with Sub_Ovf_Un.
        /// </summary>
        [DispId(180)]
        public OpCode Add_Ovf { get { return (OpCode)System.Reflection.Emit.OpCodes.Add_Ovf; } }

        [DispId(181)]
        public OpCode Add_Ovf_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Add_Ovf_Un; } }

        [DispId(182)]
        public OpCode Mul_Ovf { get { return (OpCode)System.Reflection.Emit.OpCodes.Mul_Ovf; } }

        [DispId(183)]
        public OpCode Mul_Ovf_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Mul_Ovf_Un; } }

        [DispId(184)]
        public OpCode Sub_Ovf { get { return (OpCode)System.Reflection.Emit.OpCodes.Sub_Ovf; } }

        [DispId(185)]
        public OpCode Sub_Ovf_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Sub_Ovf_Un; } }

        /// <summary>
        /// Leave empties the evaluation stack and runs the enclosing finally blocks before it
        /// jumps. Leave_S takes a one-byte offset and Leave a four-byte one, so only Leave_S counts
        /// for TakesSingleByteArgument.
        /// </summary>
        [DispId(186)]
        public OpCode Endfinally { get { return (OpCode)System.Reflection.Emit.OpCodes.Endfinally; } }

        [DispId(187)]
        public OpCode Leave { get { return (OpCode)System.Reflection.Emit.OpCodes.Leave; } }

        [DispId(188)]
        public OpCode Leave_S { get { return (OpCode)System.Reflection.Emit.OpCodes.Leave_S; } }

        [DispId(189)]
        public OpCode Stind_I { get { return (OpCode)System.Reflection.Emit.OpCodes.Stind_I; } }

        [DispId(190)]
        public OpCode Conv_U { get { return (OpCode)System.Reflection.Emit.OpCodes.Conv_U; } }

        /// <summary>
        /// Prefix7 through Prefixref return the reserved prefix opcodes. Prefix1's byte, 0xFE, is
        /// the first byte of every two-byte opcode from Arglist to Readonly_.
        /// </summary>
        [DispId(191)]
        public OpCode Prefix7 { get { return (OpCode)System.Reflection.Emit.OpCodes.Prefix7; } }

        [DispId(192)]
        public OpCode Prefix6 { get { return (OpCode)System.Reflection.Emit.OpCodes.Prefix6; } }

        [DispId(193)]
        public OpCode Prefix5 { get { return (OpCode)System.Reflection.Emit.OpCodes.Prefix5; } }

        [DispId(194)]
        public OpCode Prefix4 { get { return (OpCode)System.Reflection.Emit.OpCodes.Prefix4; } }

        [DispId(195)]
        public OpCode Prefix3 { get { return (OpCode)System.Reflection.Emit.OpCodes.Prefix3; } }

        [DispId(196)]
        public OpCode Prefix2 { get { return (OpCode)System.Reflection.Emit.OpCodes.Prefix2; } }

        [DispId(197)]
        public OpCode Prefix1 { get { return (OpCode)System.Reflection.Emit.OpCodes.Prefix1; } }

        [DispId(198)]
        public OpCode Prefixref { get { return (OpCode)System.Reflection.Emit.OpCodes.Prefixref; } }

        [DispId(199)]
        public OpCode Arglist { get { return (OpCode)System.Reflection.Emit.OpCodes.Arglist; } }

        /// <summary>
        /// Ceq, Cgt and Clt push 1 or 0 instead of branching. Cgt_Un and Clt_Un compare integers as
        /// unsigned and treat NaN as unordered, so comparing NaN greater than 1.0 pushes 1 with
        /// Cgt_Un and 0 with Cgt.
        /// </summary>
        [DispId(200)]
        public OpCode Ceq { get { return (OpCode)System.Reflection.Emit.OpCodes.Ceq; } }

        [DispId(201)]
        public OpCode Cgt { get { return (OpCode)System.Reflection.Emit.OpCodes.Cgt; } }

        [DispId(202)]
        public OpCode Cgt_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Cgt_Un; } }

        [DispId(203)]
        public OpCode Clt { get { return (OpCode)System.Reflection.Emit.OpCodes.Clt; } }

        [DispId(204)]
        public OpCode Clt_Un { get { return (OpCode)System.Reflection.Emit.OpCodes.Clt_Un; } }

        /// <summary>
        /// Ldftn pushes a native pointer to a method's code. Ldvirtftn also pops an object and
        /// resolves the virtual method on that object's type.
        /// </summary>
        [DispId(205)]
        public OpCode Ldftn { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldftn; } }

        [DispId(206)]
        public OpCode Ldvirtftn { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldvirtftn; } }

        [DispId(207)]
        public OpCode Ldarg { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldarg; } }

        [DispId(208)]
        public OpCode Ldarga { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldarga; } }

        [DispId(209)]
        public OpCode Starg { get { return (OpCode)System.Reflection.Emit.OpCodes.Starg; } }

        [DispId(210)]
        public OpCode Ldloc { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldloc; } }

        [DispId(211)]
        public OpCode Ldloca { get { return (OpCode)System.Reflection.Emit.OpCodes.Ldloca; } }

        [DispId(212)]
        public OpCode Stloc { get { return (OpCode)System.Reflection.Emit.OpCodes.Stloc; } }

        /// <summary>
        /// Localloc pops a byte count and allocates that many bytes in the current stack frame.
        /// Endfilter ends a filter block and pops the 1 or 0 result that decides whether the
        /// handler runs.
        /// </summary>
        [DispId(213)]
        public OpCode Localloc { get { return (OpCode)System.Reflection.Emit.OpCodes.Localloc; } }

        [DispId(214)]
        public OpCode Endfilter { get { return (OpCode)System.Reflection.Emit.OpCodes.Endfilter; } }

        /// <summary>
        /// Unaligned, Volatile, Tailcall, Constrained and Readonly_ are prefixes that modify the
        /// next instruction rather than standing alone. Unaligned carries a one-byte alignment
        /// operand, so TakesSingleByteArgument is true for it.
        /// </summary>
        [DispId(215)]
        public OpCode Unaligned { get { return (OpCode)System.Reflection.Emit.OpCodes.Unaligned; } }

        [DispId(216)]
        public OpCode Volatile { get { return (OpCode)System.Reflection.Emit.OpCodes.Volatile; } }

        [DispId(217)]
        public OpCode Tailcall { get { return (OpCode)System.Reflection.Emit.OpCodes.Tailcall; } }

        /// <summary>
        /// Initobj zeroes the value at an address, given a type token. Cpblk and Initblk copy or
        /// fill a byte block whose addresses and size come from the stack.
        /// </summary>
        [DispId(218)]
        public OpCode Initobj { get { return (OpCode)System.Reflection.Emit.OpCodes.Initobj; } }

        [DispId(219)]
        public OpCode Constrained { get { return (OpCode)System.Reflection.Emit.OpCodes.Constrained; } }

        [DispId(220)]
        public OpCode Cpblk { get { return (OpCode)System.Reflection.Emit.OpCodes.Cpblk; } }

        [DispId(221)]
        public OpCode Initblk { get { return (OpCode)System.Reflection.Emit.OpCodes.Initblk; } }

        /// <summary>
        /// Rethrow is valid only inside a catch handler and rethrows the exception that handler
        /// caught. Sizeof takes a type token and pushes that type's size in bytes.
        /// </summary>
        [DispId(222)]
        public OpCode Rethrow { get { return (OpCode)System.Reflection.Emit.OpCodes.Rethrow; } }

        [DispId(223)]
        public OpCode Sizeof { get { return (OpCode)System.Reflection.Emit.OpCodes.Sizeof; } }

        [DispId(224)]
        public OpCode Refanytype { get { return (OpCode)System.Reflection.Emit.OpCodes.Refanytype; } }

        [DispId(225)]
        public OpCode Readonly_ { get { return (OpCode)System.Reflection.Emit.OpCodes.Readonly; } }
        /// <summary>
        /// Takes DispId 226, one past the last property, so every id stays unique. It returns true
        /// when the opcode's operand is one byte: short branches, Ldc_I4_S, the _S argument and
        /// local forms, Leave_S and Unaligned. It returns false otherwise, including for Ldc_R4 and
        /// for operandless opcodes such as Nop; for example, Br_S gives true and Br gives false.
        /// </summary>
        [DispId(226)]
        public bool TakesSingleByteArgument(OpCode inst) {
            // The argument is cast to the library's OpCode before the call; if OpCode in the
            // signature already names that type, the cast changes nothing. The result depends only
            // on the opcode's operand type and never on this instance.
            return System.Reflection.Emit.OpCodes.TakesSingleByteArgument((System.Reflection.Emit.OpCode)inst);
        }

    }
}
