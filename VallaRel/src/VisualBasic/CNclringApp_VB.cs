/*
 * Exposes the Visual Basic runtime's file, directory and financial routines as instance members
 * that carry fixed dispatch ids, so a caller that binds by id can reach them. FileSystem_VB and
 * FinancialHelper pass each call straight to the static Microsoft.VisualBasic.FileSystem and
 * Financial members. On the way in they convert the VallaRel array and object types to plain .NET
 * types, and for ref parameters they convert the result back. TabInfo, SpcInfo and Financial each
 * hold one library value in a private field, with implicit conversions to and from that value and
 * ClrObject, plus IClrObject members that hand the value out. File I/O depends on runtime state
 * keyed by file number: a number from FreeFile is opened with FileOpen, used by the read, write,
 * seek and lock members, and released by FileClose or Reset.
 */
using VallaRel.Common;
using System;

namespace VallaRel.VisualBasic
{
    /// <summary>
    /// Holds no state of its own. The open-file table, the current directory and the Dir search all
    /// live in the VB runtime, so every instance sees the same open files. Each overload carries
    /// its own DispId from 0 to 84, and changing a number changes which member an id-based caller
    /// invokes.
    /// </summary>
    public class FileSystem_VB
    {

        [System.Runtime.InteropServices.DispId(0)]
        public void ChDir(string Path)
        {
            // ChDir changes the current directory for the whole process, and relative paths in
            // every other member resolve against it.
            Microsoft.VisualBasic.FileSystem.ChDir(Path);
        }


        [System.Runtime.InteropServices.DispId(1)]
        public void ChDrive(Char Drive)
        {
            Microsoft.VisualBasic.FileSystem.ChDrive((char)Drive);
        }


        [System.Runtime.InteropServices.DispId(2)]
        public void ChDrive(string Drive)
        {
            // Only the first character of Drive counts, so "D:\data" selects drive D.
            Microsoft.VisualBasic.FileSystem.ChDrive(Drive);
        }


        [System.Runtime.InteropServices.DispId(3)]
        public string CurDir()
        {
            return Microsoft.VisualBasic.FileSystem.CurDir();
        }


        [System.Runtime.InteropServices.DispId(4)]
        public string CurDir(Char Drive)
        {
            // Returns the current directory remembered for the given drive, which can differ from
            // the process-wide one returned by the overload above.
            return Microsoft.VisualBasic.FileSystem.CurDir((char)Drive);
        }


        [System.Runtime.InteropServices.DispId(5)]
        public string Dir()
        {
            // Continues the search begun by the two-argument Dir. Each call returns the next
            // matching name, and an empty string once the matches run out, so a loop stops when it
            // sees "".
            return Microsoft.VisualBasic.FileSystem.Dir();
        }


        [System.Runtime.InteropServices.DispId(6)]
        public string Dir(string PathName, Microsoft.VisualBasic.FileAttribute Attributes)
        {
            // Starts a new search and replaces any search in progress. PathName may contain
            // wildcards such as "*.txt". Attributes widens the match to hidden, system or
            // directory entries in addition to normal files.
            return Microsoft.VisualBasic.FileSystem.Dir(PathName, Attributes);
        }


        [System.Runtime.InteropServices.DispId(7)]
        public void MkDir(string Path)
        {
            Microsoft.VisualBasic.FileSystem.MkDir(Path);
        }


        [System.Runtime.InteropServices.DispId(8)]
        public void RmDir(string Path)
        {
            // The directory must be empty, or the call throws.
            Microsoft.VisualBasic.FileSystem.RmDir(Path);
        }


        [System.Runtime.InteropServices.DispId(9)]
        public void FileCopy(string Source, string Destination)
        {
            Microsoft.VisualBasic.FileSystem.FileCopy(Source, Destination);
        }


        [System.Runtime.InteropServices.DispId(10)]
        public System.DateTime FileDateTime(string PathName)
        {
            return Microsoft.VisualBasic.FileSystem.FileDateTime(PathName);
        }


        [System.Runtime.InteropServices.DispId(11)]
        public System.Int64 FileLen(string PathName)
        {
            // Returns the length in bytes as Int64, so files over 2 GB still fit.
            return Microsoft.VisualBasic.FileSystem.FileLen(PathName);
        }


        [System.Runtime.InteropServices.DispId(12)]
        public Microsoft.VisualBasic.FileAttribute GetAttr(string PathName)
        {
            return Microsoft.VisualBasic.FileSystem.GetAttr(PathName);
        }


        [System.Runtime.InteropServices.DispId(13)]
        public void Kill(string PathName)
        {
            // Accepts wildcards, so "*.tmp" deletes every matching file in that directory.
            Microsoft.VisualBasic.FileSystem.Kill(PathName);
        }


        [System.Runtime.InteropServices.DispId(14)]
        public void SetAttr(string PathName, Microsoft.VisualBasic.FileAttribute Attributes)
        {
            // Attributes replaces the file's whole attribute set rather than adding to it. To add
            // Hidden, combine it with the value GetAttr returned.
            Microsoft.VisualBasic.FileSystem.SetAttr(PathName, Attributes);
        }


        [System.Runtime.InteropServices.DispId(15)]
        public void FileOpen(int FileNumber, string FileName, Microsoft.VisualBasic.OpenMode Mode, Microsoft.VisualBasic.OpenAccess Access, Microsoft.VisualBasic.OpenShare Share, int RecordLength)
        {
            // FileNumber must not already be open, and is normally taken from FreeFile. In Random
            // mode, RecordLength fixes the record size that FileGet and FilePut step by.
            Microsoft.VisualBasic.FileSystem.FileOpen(FileNumber, FileName, Mode, Access, Share, RecordLength);
        }


        [System.Runtime.InteropServices.DispId(16)]
        public void FileClose(Int32Array FileNumbers)
        {
            // The cast produces the int[] the library's params parameter expects. An empty array
            // closes every file opened with FileOpen, as Reset does.
            Microsoft.VisualBasic.FileSystem.FileClose((int[])FileNumbers);
        }


        /// <summary>
        /// RecordNumber is 1-based, and the library treats -1 as the current position. In Binary
        /// mode, a record is a single byte.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public void FileGetObject(int FileNumber, ref object Value, long RecordNumber)
        {
            Microsoft.VisualBasic.FileSystem.FileGetObject(FileNumber, ref Value, RecordNumber);
        }


        [System.Runtime.InteropServices.DispId(18)]
        public void FileGetObject(int FileNumber, ref ClrObject Value, long RecordNumber)
        {
            // The library works on the unwrapped object. Afterwards the caller's variable is
            // reassigned to whatever AsClrObject makes of the value that was read.
            object _Value = ClrUtils.UnwrapObject(Value);
            Microsoft.VisualBasic.FileSystem.FileGetObject(FileNumber, ref _Value, RecordNumber);
            Value = ClrUtils.AsClrObject(_Value);
        }


        [System.Runtime.InteropServices.DispId(19)]
        public void FileGet(int FileNumber, ref ValueType Value, long RecordNumber)
        {
            // The library's ref parameter must be exactly System.ValueType, so the read goes into
            // a local and is copied back only after the call returns. If FileGet throws, the
            // caller's Value keeps its old content.
            var _Value = (System.ValueType)Value;
            Microsoft.VisualBasic.FileSystem.FileGet(FileNumber, ref _Value, RecordNumber);
            Value = _Value;
        }


        [System.Runtime.InteropServices.DispId(20)]
        public void FileGet(int FileNumber, ref Array Value, long RecordNumber, bool ArrayIsDynamic, bool StringIsFixedLength)
        {
            // ArrayIsDynamic says whether the record holds a descriptor of the array's size and
            // bounds before the elements. It must match the flag used when FilePut wrote the
            // record, or the elements are read from the wrong offset.
            var _Value = (System.Array)Value;
            Microsoft.VisualBasic.FileSystem.FileGet(FileNumber, ref _Value, RecordNumber, ArrayIsDynamic, StringIsFixedLength);
            Value = _Value;
        }


        /// <summary>
        /// The bool, byte, short, int, long, float, double, string and DateTime overloads already
        /// match the library's parameter types, so the caller's variable passes straight through by
        /// ref.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public void FileGet(int FileNumber, ref bool Value, long RecordNumber)
        {
            Microsoft.VisualBasic.FileSystem.FileGet(FileNumber, ref Value, RecordNumber);
        }


        [System.Runtime.InteropServices.DispId(22)]
        public void FileGet(int FileNumber, ref byte Value, long RecordNumber)
        {
            Microsoft.VisualBasic.FileSystem.FileGet(FileNumber, ref Value, RecordNumber);
        }


        [System.Runtime.InteropServices.DispId(23)]
        public void FileGet(int FileNumber, ref short Value, long RecordNumber)
        {
            Microsoft.VisualBasic.FileSystem.FileGet(FileNumber, ref Value, RecordNumber);
        }


        [System.Runtime.InteropServices.DispId(24)]
        public void FileGet(int FileNumber, ref int Value, long RecordNumber)
        {
            Microsoft.VisualBasic.FileSystem.FileGet(FileNumber, ref Value, RecordNumber);
        }


        [System.Runtime.InteropServices.DispId(25)]
        public void FileGet(int FileNumber, ref long Value, long RecordNumber)
        {
            Microsoft.VisualBasic.FileSystem.FileGet(FileNumber, ref Value, RecordNumber);
        }


        [System.Runtime.InteropServices.DispId(26)]
        public void FileGet(int FileNumber, ref Char Value, long RecordNumber)
        {
            // Goes through a local for the same reason as the ValueType overload: the ref argument
            // must be exactly char.
            var _Value = (char)Value;
            Microsoft.VisualBasic.FileSystem.FileGet(FileNumber, ref _Value, RecordNumber);
            Value = _Value;
        }


        [System.Runtime.InteropServices.DispId(27)]
        public void FileGet(int FileNumber, ref float Value, long RecordNumber)
        {
            Microsoft.VisualBasic.FileSystem.FileGet(FileNumber, ref Value, RecordNumber);
        }


        [System.Runtime.InteropServices.DispId(28)]
        public void FileGet(int FileNumber, ref double Value, long RecordNumber)
        {
            Microsoft.VisualBasic.FileSystem.FileGet(FileNumber, ref Value, RecordNumber);
        }


        [System.Runtime.InteropServices.DispId(29)]
        public void FileGet(int FileNumber, ref Decimal Value, long RecordNumber)
        {
            // Goes through a local because the ref argument must be exactly decimal. The caller's
            // Value is set only after a successful read.
            var _Value = (decimal)Value;
            Microsoft.VisualBasic.FileSystem.FileGet(FileNumber, ref _Value, RecordNumber);
            Value = _Value;
        }


        [System.Runtime.InteropServices.DispId(30)]
        public void FileGet(int FileNumber, ref string Value, long RecordNumber, bool StringIsFixedLength)
        {
            // StringIsFixedLength must match the FilePut that wrote the record. A variable-length
            // string is stored after a two-byte length descriptor, and a fixed-length one is not.
            Microsoft.VisualBasic.FileSystem.FileGet(FileNumber, ref Value, RecordNumber, StringIsFixedLength);
        }


        [System.Runtime.InteropServices.DispId(31)]
        public void FileGet(int FileNumber, ref System.DateTime Value, long RecordNumber)
        {
            Microsoft.VisualBasic.FileSystem.FileGet(FileNumber, ref Value, RecordNumber);
        }


        /// <summary>
        /// Writes one record at RecordNumber. Reading it back needs FileGetObject on a file opened
        /// with the same RecordLength, at the same position.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public void FilePutObject(int FileNumber, object Value, long RecordNumber)
        {
            Microsoft.VisualBasic.FileSystem.FilePutObject(FileNumber, ClrUtils.UnwrapObject(Value), RecordNumber);
        }


        [System.Runtime.InteropServices.DispId(33)]
        public void FilePutObject(int FileNumber, ClrObject Value, long RecordNumber)
        {
            Microsoft.VisualBasic.FileSystem.FilePutObject(FileNumber, ClrUtils.UnwrapObject(Value), RecordNumber);
        }


        [System.Runtime.InteropServices.DispId(34)]
        public void FilePut(int FileNumber, ValueType Value, long RecordNumber)
        {
            Microsoft.VisualBasic.FileSystem.FilePut(FileNumber, (System.ValueType)Value, RecordNumber);
        }


        [System.Runtime.InteropServices.DispId(35)]
        public void FilePut(int FileNumber, Array Value, long RecordNumber, bool ArrayIsDynamic, bool StringIsFixedLength)
        {
            Microsoft.VisualBasic.FileSystem.FilePut(FileNumber, (System.Array)Value, RecordNumber, ArrayIsDynamic, StringIsFixedLength);
        }


        /// <summary>
        /// Each scalar FilePut writes the value in its binary form. Only the FileGet overload of
        /// the same type, at the same RecordNumber, reads it back as written.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public void FilePut(int FileNumber, bool Value, long RecordNumber)
        {
            Microsoft.VisualBasic.FileSystem.FilePut(FileNumber, Value, RecordNumber);
        }


        [System.Runtime.InteropServices.DispId(37)]
        public void FilePut(int FileNumber, byte Value, long RecordNumber)
        {
            Microsoft.VisualBasic.FileSystem.FilePut(FileNumber, Value, RecordNumber);
        }


        [System.Runtime.InteropServices.DispId(38)]
        public void FilePut(int FileNumber, short Value, long RecordNumber)
        {
            Microsoft.VisualBasic.FileSystem.FilePut(FileNumber, Value, RecordNumber);
        }


        [System.Runtime.InteropServices.DispId(39)]
        public void FilePut(int FileNumber, int Value, long RecordNumber)
        {
            Microsoft.VisualBasic.FileSystem.FilePut(FileNumber, Value, RecordNumber);
        }


        [System.Runtime.InteropServices.DispId(40)]
        public void FilePut(int FileNumber, long Value, long RecordNumber)
        {
            Microsoft.VisualBasic.FileSystem.FilePut(FileNumber, Value, RecordNumber);
        }


        [System.Runtime.InteropServices.DispId(41)]
        public void FilePut(int FileNumber, Char Value, long RecordNumber)
        {
            Microsoft.VisualBasic.FileSystem.FilePut(FileNumber, (char)Value, RecordNumber);
        }


        [System.Runtime.InteropServices.DispId(42)]
        public void FilePut(int FileNumber, float Value, long RecordNumber)
        {
            Microsoft.VisualBasic.FileSystem.FilePut(FileNumber, Value, RecordNumber);
        }


        [System.Runtime.InteropServices.DispId(43)]
        public void FilePut(int FileNumber, double Value, long RecordNumber)
        {
            Microsoft.VisualBasic.FileSystem.FilePut(FileNumber, Value, RecordNumber);
        }


        [System.Runtime.InteropServices.DispId(44)]
        public void FilePut(int FileNumber, Decimal Value, long RecordNumber)
        {
            Microsoft.VisualBasic.FileSystem.FilePut(FileNumber, (decimal)Value, RecordNumber);
        }


        [System.Runtime.InteropServices.DispId(45)]
        public void FilePut(int FileNumber, string Value, long RecordNumber, bool StringIsFixedLength)
        {
            Microsoft.VisualBasic.FileSystem.FilePut(FileNumber, Value, RecordNumber, StringIsFixedLength);
        }


        [System.Runtime.InteropServices.DispId(46)]
        public void FilePut(int FileNumber, System.DateTime Value, long RecordNumber)
        {
            Microsoft.VisualBasic.FileSystem.FilePut(FileNumber, Value, RecordNumber);
        }


        [System.Runtime.InteropServices.DispId(47)]
        public void Print(int FileNumber, ObjectArray Output)
        {
            // Writes display-formatted text with no trailing line break. TAB and SPC values placed
            // among the Output items position the text. PrintLine below also ends the line.
            Microsoft.VisualBasic.FileSystem.Print(FileNumber, (object[])Output);
        }


        [System.Runtime.InteropServices.DispId(48)]
        public void PrintLine(int FileNumber, ObjectArray Output)
        {
            Microsoft.VisualBasic.FileSystem.PrintLine(FileNumber, (object[])Output);
        }


        [System.Runtime.InteropServices.DispId(49)]
        public void Input(int FileNumber, ref object Value)
        {
            // Reads one comma-delimited field. This matches data written by Write or WriteLine,
            // not by Print.
            Microsoft.VisualBasic.FileSystem.Input(FileNumber, ref Value);
        }


        [System.Runtime.InteropServices.DispId(50)]
        public void Input(int FileNumber, ref ClrObject Value)
        {
            object _Value = (Value).AsClrObject();
            Microsoft.VisualBasic.FileSystem.Input(FileNumber, ref _Value);
            // Reassigns the caller's variable to a new wrapper around whatever the library read.
            Value = ClrUtils.AsClrObject(_Value);
        }


        [System.Runtime.InteropServices.DispId(51)]
        public void Input(int FileNumber, ref bool Value)
        {
            Microsoft.VisualBasic.FileSystem.Input(FileNumber, ref Value);
        }


        [System.Runtime.InteropServices.DispId(52)]
        public void Input(int FileNumber, ref byte Value)
        {
            Microsoft.VisualBasic.FileSystem.Input(FileNumber, ref Value);
        }


        [System.Runtime.InteropServices.DispId(53)]
        public void Input(int FileNumber, ref short Value)
        {
            Microsoft.VisualBasic.FileSystem.Input(FileNumber, ref Value);
        }


        [System.Runtime.InteropServices.DispId(54)]
        public void Input(int FileNumber, ref int Value)
        {
            Microsoft.VisualBasic.FileSystem.Input(FileNumber, ref Value);
        }


        [System.Runtime.InteropServices.DispId(55)]
        public void Input(int FileNumber, ref long Value)
        {
            Microsoft.VisualBasic.FileSystem.Input(FileNumber, ref Value);
        }


        [System.Runtime.InteropServices.DispId(56)]
        public void Input(int FileNumber, ref Char Value)
        {
            // Goes through a local so the ref argument is exactly char. Value changes only if
            // Input succeeds.
            var _Value = (char)Value;
            Microsoft.VisualBasic.FileSystem.Input(FileNumber, ref _Value);
            Value = _Value;
        }


        [System.Runtime.InteropServices.DispId(57)]
        public void Input(int FileNumber, ref float Value)
        {
            Microsoft.VisualBasic.FileSystem.Input(FileNumber, ref Value);
        }


        [System.Runtime.InteropServices.DispId(58)]
        public void Input(int FileNumber, ref double Value)
        {
            Microsoft.VisualBasic.FileSystem.Input(FileNumber, ref Value);
        }


        [System.Runtime.InteropServices.DispId(59)]
        public void Input(int FileNumber, ref Decimal Value)
        {
            // Same local-copy pattern as the char overload, here for decimal.
            var _Value = (decimal)Value;
            Microsoft.VisualBasic.FileSystem.Input(FileNumber, ref _Value);
            Value = _Value;
        }


        [System.Runtime.InteropServices.DispId(60)]
        public void Input(int FileNumber, ref string Value)
        {
            Microsoft.VisualBasic.FileSystem.Input(FileNumber, ref Value);
        }


        [System.Runtime.InteropServices.DispId(61)]
        public void Input(int FileNumber, ref System.DateTime Value)
        {
            Microsoft.VisualBasic.FileSystem.Input(FileNumber, ref Value);
        }


        [System.Runtime.InteropServices.DispId(62)]
        public void Write(int FileNumber, ObjectArray Output)
        {
            // Separates items with commas and puts strings in quotes, so Input can split them
            // apart again. WriteLine below also ends the line.
            Microsoft.VisualBasic.FileSystem.Write(FileNumber, (object[])Output);
        }


        [System.Runtime.InteropServices.DispId(63)]
        public void WriteLine(int FileNumber, ObjectArray Output)
        {
            Microsoft.VisualBasic.FileSystem.WriteLine(FileNumber, (object[])Output);
        }


        [System.Runtime.InteropServices.DispId(64)]
        public string InputString(int FileNumber, int CharCount)
        {
            // Returns exactly CharCount characters, commas and line breaks included, unlike Input,
            // which stops at delimiters.
            return Microsoft.VisualBasic.FileSystem.InputString(FileNumber, CharCount);
        }


        [System.Runtime.InteropServices.DispId(65)]
        public string LineInput(int FileNumber)
        {
            // Reads up to the next line break and returns the line without the break.
            return Microsoft.VisualBasic.FileSystem.LineInput(FileNumber);
        }


        [System.Runtime.InteropServices.DispId(66)]
        public void Lock(int FileNumber)
        {
            // Every Lock must be matched by an Unlock with exactly the same arguments before the
            // file is closed.
            Microsoft.VisualBasic.FileSystem.Lock(FileNumber);
        }


        [System.Runtime.InteropServices.DispId(67)]
        public void Lock(int FileNumber, long Record)
        {
            // Record is 1-based. In Binary mode it is a byte position.
            Microsoft.VisualBasic.FileSystem.Lock(FileNumber, Record);
        }


        [System.Runtime.InteropServices.DispId(68)]
        public void Lock(int FileNumber, long FromRecord, long ToRecord)
        {
            // Locks the inclusive range FromRecord to ToRecord, so 3 and 5 lock three records.
            Microsoft.VisualBasic.FileSystem.Lock(FileNumber, FromRecord, ToRecord);
        }


        [System.Runtime.InteropServices.DispId(69)]
        public void Unlock(int FileNumber)
        {
            Microsoft.VisualBasic.FileSystem.Unlock(FileNumber);
        }


        [System.Runtime.InteropServices.DispId(70)]
        public void Unlock(int FileNumber, long Record)
        {
            Microsoft.VisualBasic.FileSystem.Unlock(FileNumber, Record);
        }


        [System.Runtime.InteropServices.DispId(71)]
        public void Unlock(int FileNumber, long FromRecord, long ToRecord)
        {
            Microsoft.VisualBasic.FileSystem.Unlock(FileNumber, FromRecord, ToRecord);
        }


        [System.Runtime.InteropServices.DispId(72)]
        public void FileWidth(int FileNumber, int RecordWidth)
        {
            // A RecordWidth of 0 means output lines have no length limit.
            Microsoft.VisualBasic.FileSystem.FileWidth(FileNumber, RecordWidth);
        }


        [System.Runtime.InteropServices.DispId(73)]
        public int FreeFile()
        {
            // Returns the lowest unused number but does not reserve it. Calling FreeFile twice
            // before FileOpen returns the same number both times.
            return Microsoft.VisualBasic.FileSystem.FreeFile();
        }


        [System.Runtime.InteropServices.DispId(74)]
        public void Seek(int FileNumber, long Position)
        {
            // Sets the next read or write position, 1-based. The overload below returns the
            // current position.
            Microsoft.VisualBasic.FileSystem.Seek(FileNumber, Position);
        }


        [System.Runtime.InteropServices.DispId(75)]
        public long Seek(int FileNumber)
        {
            return Microsoft.VisualBasic.FileSystem.Seek(FileNumber);
        }


        [System.Runtime.InteropServices.DispId(76)]
        public bool EOF(int FileNumber)
        {
            // Returns true once the read position reaches the end. Read loops test it before each
            // Input or LineInput.
            return Microsoft.VisualBasic.FileSystem.EOF(FileNumber);
        }


        [System.Runtime.InteropServices.DispId(77)]
        public long Loc(int FileNumber)
        {
            return Microsoft.VisualBasic.FileSystem.Loc(FileNumber);
        }


        [System.Runtime.InteropServices.DispId(78)]
        public long LOF(int FileNumber)
        {
            // Returns the size of the open file in bytes.
            return Microsoft.VisualBasic.FileSystem.LOF(FileNumber);
        }


        [System.Runtime.InteropServices.DispId(79)]
        public TabInfo TAB()
        {
            // The Microsoft struct returned here becomes a wrapper through TabInfo's implicit
            // conversion. With no argument, output moves to the start of the next print zone.
            return Microsoft.VisualBasic.FileSystem.TAB();
        }


        [System.Runtime.InteropServices.DispId(80)]
        public TabInfo TAB(short Column)
        {
            // Moves Print output to Column, counted from 1.
            return Microsoft.VisualBasic.FileSystem.TAB(Column);
        }


        [System.Runtime.InteropServices.DispId(81)]
        public SpcInfo SPC(short Count)
        {
            // Inserts Count spaces into Print output.
            return Microsoft.VisualBasic.FileSystem.SPC(Count);
        }


        [System.Runtime.InteropServices.DispId(82)]
        public Microsoft.VisualBasic.OpenMode FileAttr(int FileNumber)
        {
            // Returns the OpenMode that FileOpen used for this number.
            return Microsoft.VisualBasic.FileSystem.FileAttr(FileNumber);
        }


        [System.Runtime.InteropServices.DispId(83)]
        public void Reset()
        {
            // Closes every file opened with FileOpen and frees their numbers.
            Microsoft.VisualBasic.FileSystem.Reset();
        }


        [System.Runtime.InteropServices.DispId(84)]
        public void Rename(string OldPath, string NewPath)
        {
            Microsoft.VisualBasic.FileSystem.Rename(OldPath, NewPath);
        }

    }


    /// <summary>
    /// Wraps a Microsoft.VisualBasic.TabInfo struct, so each wrapper holds its own copy. Setting
    /// Column changes only this wrapper, not the value it was built from or any copy handed out
    /// earlier. The conversions let a TAB result move between the library, this wrapper and
    /// ClrObject without explicit casts.
    /// </summary>
    public class TabInfo : IClrObject
    {
        /// <summary>
        /// A value-type field. Its default Column is 0.
        /// </summary>
        private Microsoft.VisualBasic.TabInfo _TabInfo;

        public TabInfo(Microsoft.VisualBasic.TabInfo tabInfo)
        {
            _TabInfo = tabInfo;
        }

        /// <summary>
        /// No null check is needed here, because the struct source can never be null.
        /// </summary>
        public static implicit operator TabInfo(Microsoft.VisualBasic.TabInfo tabInfo)
        {
            return new TabInfo(tabInfo);
        }

        public static implicit operator Microsoft.VisualBasic.TabInfo(TabInfo tabInfo)
        {
            // A null wrapper converts to default(TabInfo), with Column 0, instead of throwing.
            if (tabInfo != null)
            {
                return tabInfo._TabInfo;
            }

            return default(Microsoft.VisualBasic.TabInfo);
        }

        public static implicit operator TabInfo(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // Unboxing requires the unwrapped object to be a boxed Microsoft TabInfo. Any
                // other type throws InvalidCastException. A null rObject yields a null wrapper.
                return new TabInfo((Microsoft.VisualBasic.TabInfo)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(TabInfo tabInfo)
        {
            if (tabInfo != null)
            {
                return ClrUtils.AsClrObject(tabInfo._TabInfo);
            }

            return null;
        }



        [System.Runtime.InteropServices.DispId(0)]
        public short Column
        {
            get
            {
                return _TabInfo.Column;
            }


            set
            {
                // Changes the field in place. Values already returned by Unwrap or by the
                // conversion operators keep the old Column.
                _TabInfo.Column = value;
            }
        }


        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj)
        {
            // Equality is that of the wrapped struct compared with the unwrapped argument, so it
            // depends on the field values, not on which wrapper holds them.
            return _TabInfo.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispId(2)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _TabInfo.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped value. Changing Column while a wrapper is a key in a
            // hashed collection leaves it under a stale hash.
            return _TabInfo.GetHashCode();
        }


        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _TabInfo.ToString();
        }


        [System.Runtime.InteropServices.DispId(5)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_TabInfo);
        }


        [System.Runtime.InteropServices.DispId(6)]
        public new Type GetType()
        {
            // Hides object.GetType with new, so calls through this class report the wrapped
            // struct's type. Calls through an object or interface reference still get the
            // wrapper's type.
            return (Type)((object)_TabInfo).GetType();
        }


        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own runtime type, via object.GetType.
            return (Type)base.GetType();
        }


        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            // Returning the struct as object boxes a copy, so later changes to Column don't show
            // in the returned value.
            return _TabInfo;
        }


        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TabInfo);
        }


        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TabInfo);
        }
    }


    /// <summary>
    /// Follows the same design as TabInfo around the struct returned by SPC. Count is the number of
    /// spaces, and each wrapper owns an independent copy.
    /// </summary>
    public class SpcInfo : IClrObject
    {
        private Microsoft.VisualBasic.SpcInfo _SpcInfo;

        public SpcInfo(Microsoft.VisualBasic.SpcInfo spcInfo)
        {
            _SpcInfo = spcInfo;
        }

        public static implicit operator SpcInfo(Microsoft.VisualBasic.SpcInfo spcInfo)
        {
            return new SpcInfo(spcInfo);
        }

        /// <summary>
        /// A null wrapper converts to default(SpcInfo), with Count 0.
        /// </summary>
        public static implicit operator Microsoft.VisualBasic.SpcInfo(SpcInfo spcInfo)
        {
            if (spcInfo != null)
            {
                return spcInfo._SpcInfo;
            }

            return default(Microsoft.VisualBasic.SpcInfo);
        }

        public static implicit operator SpcInfo(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // Throws InvalidCastException unless the unwrapped object is a boxed Microsoft
                // SpcInfo.
                return new SpcInfo((Microsoft.VisualBasic.SpcInfo)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(SpcInfo spcInfo)
        {
            if (spcInfo != null)
            {
                return ClrUtils.AsClrObject(spcInfo._SpcInfo);
            }

            return null;
        }



        [System.Runtime.InteropServices.DispId(0)]
        public short Count
        {
            get
            {
                return _SpcInfo.Count;
            }


            set
            {
                // Changes only this wrapper's copy. Values already handed out by Unwrap or the
                // conversions keep the old Count.
                _SpcInfo.Count = value;
            }
        }


        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj)
        {
            return _SpcInfo.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispId(2)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _SpcInfo.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode()
        {
            // Follows the wrapped value, so changing Count changes the hash.
            return _SpcInfo.GetHashCode();
        }


        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _SpcInfo.ToString();
        }


        [System.Runtime.InteropServices.DispId(5)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_SpcInfo);
        }


        [System.Runtime.InteropServices.DispId(6)]
        public new Type GetType()
        {
            return (Type)((object)_SpcInfo).GetType();
        }


        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }


        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            return _SpcInfo;
        }


        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SpcInfo);
        }


        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SpcInfo);
        }
    }

}

namespace VallaRel.VisualBasic
{
    /// <summary>
    /// Wraps a reference to Microsoft.VisualBasic.Financial. Because that type is a class, the
    /// conversions check for null in both directions and map null to null. The formulas live in
    /// FinancialHelper, which calls the static members directly and never uses this wrapper.
    /// </summary>
    public class Financial : IClrObject
    {
        private Microsoft.VisualBasic.Financial _Financial;

        public Financial(Microsoft.VisualBasic.Financial financial)
        {
            _Financial = financial;
        }

        public static implicit operator Financial(Microsoft.VisualBasic.Financial financial)
        {
            // Casting to object makes this a plain reference test that bypasses any == operator on
            // the type.
            if ((object)financial != null)
            {
                return new Financial(financial);
            }

            return null;
        }

        public static implicit operator Microsoft.VisualBasic.Financial(Financial financial)
        {
            if (financial != null)
            {
                return financial._Financial;
            }

            return null;
        }

        public static implicit operator Financial(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // The cast throws InvalidCastException when the unwrapped object is some other
                // type.
                return new Financial((Microsoft.VisualBasic.Financial)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(Financial financial)
        {
            if (financial != null)
            {
                return ClrUtils.AsClrObject(financial._Financial);
            }

            return null;
        }



        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString()
        {
            // Every member forwards to the wrapped reference. A wrapper constructed around null
            // throws NullReferenceException here and in the members below.
            return _Financial.ToString();
        }


        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj)
        {
            return _Financial.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispId(2)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _Financial.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode()
        {
            return _Financial.GetHashCode();
        }


        [System.Runtime.InteropServices.DispId(4)]
        public new Type GetType()
        {
            return (Type)((object)_Financial).GetType();
        }


        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }


        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()
        {
            return _Financial;
        }


        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Financial);
        }


        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Financial);
        }
    }


    /// <summary>
    /// Stateless; each method forwards its arguments unchanged. Money paid out is negative and
    /// money received is positive. Rate and NPer must use the same period, so a yearly 12% with
    /// monthly payments means Rate 0.01.
    /// </summary>
    public class FinancialHelper
    {

        [System.Runtime.InteropServices.DispId(0)]
        public double DDB(double Cost, double Salvage, double Life, double Period, double Factor)
        {
            // With Factor 2, Cost 10000, Salvage 1000, Life 5 and Period 1, the result is
            // 10000*2/5 = 4000. Later periods apply the same rate to the remaining book value,
            // never going below Salvage.
            return Microsoft.VisualBasic.Financial.DDB(Cost, Salvage, Life, Period, Factor);
        }


        [System.Runtime.InteropServices.DispId(1)]
        public double FV(double Rate, double NPer, double Pmt, double PV, Microsoft.VisualBasic.DueDate Due)
        {
            // Example: Rate 0.01, NPer 12, Pmt -100, PV 0, end of period gives
            // 100*(1.01^12-1)/0.01, about 1268.25. It is positive because the money comes back to
            // the payer.
            return Microsoft.VisualBasic.Financial.FV(Rate, NPer, Pmt, PV, Due);
        }


        [System.Runtime.InteropServices.DispId(2)]
        public double IPmt(double Rate, double Per, double NPer, double PV, double FV, Microsoft.VisualBasic.DueDate Due)
        {
            // Per must lie between 1 and NPer. For the same arguments, IPmt plus PPmt equals Pmt.
            return Microsoft.VisualBasic.Financial.IPmt(Rate, Per, NPer, PV, FV, Due);
        }


        [System.Runtime.InteropServices.DispId(3)]
        public double IRR(ref DoubleArray ValueArray, double Guess)
        {
            // The library takes ref double[], so the array is converted and assigned back after
            // the call. The cash flows need at least one negative and one positive value, or the
            // library throws. Guess seeds the iteration, for example 0.1.
            var _ValueArray = (double[])ValueArray;
            var result = Microsoft.VisualBasic.Financial.IRR(ref _ValueArray, Guess);
            ValueArray = _ValueArray;
            return result;
        }


        [System.Runtime.InteropServices.DispId(4)]
        public double MIRR(ref DoubleArray ValueArray, double FinanceRate, double ReinvestRate)
        {
            var _ValueArray = (double[])ValueArray;
            // Negative flows are discounted at FinanceRate and positive flows are compounded at
            // ReinvestRate, using the same ref round trip as IRR.
            var result = Microsoft.VisualBasic.Financial.MIRR(ref _ValueArray, FinanceRate, ReinvestRate);
            ValueArray = _ValueArray;
            return result;
        }


        [System.Runtime.InteropServices.DispId(5)]
        public double NPer(double Rate, double Pmt, double PV, double FV, Microsoft.VisualBasic.DueDate Due)
        {
            return Microsoft.VisualBasic.Financial.NPer(Rate, Pmt, PV, FV, Due);
        }


        [System.Runtime.InteropServices.DispId(6)]
        public double NPV(double Rate, ref DoubleArray ValueArray)
        {
            var _ValueArray = (double[])ValueArray;
            // The first value is discounted a full period. With Rate 0.1 and values {110, 121}:
            // 110/1.1 + 121/1.21 = 100 + 100 = 200.
            var result = Microsoft.VisualBasic.Financial.NPV(Rate, ref _ValueArray);
            ValueArray = _ValueArray;
            return result;
        }


        [System.Runtime.InteropServices.DispId(7)]
        public double Pmt(double Rate, double NPer, double PV, double FV, Microsoft.VisualBasic.DueDate Due)
        {
            // Example: Rate 0.01, NPer 12, PV 1000, FV 0 gives about -88.85 at end of period. With
            // BegOfPeriod it is divided by 1.01, giving about -87.97.
            return Microsoft.VisualBasic.Financial.Pmt(Rate, NPer, PV, FV, Due);
        }


        [System.Runtime.InteropServices.DispId(8)]
        public double PPmt(double Rate, double Per, double NPer, double PV, double FV, Microsoft.VisualBasic.DueDate Due)
        {
            return Microsoft.VisualBasic.Financial.PPmt(Rate, Per, NPer, PV, FV, Due);
        }


        [System.Runtime.InteropServices.DispId(9)]
        public double PV(double Rate, double NPer, double Pmt, double FV, Microsoft.VisualBasic.DueDate Due)
        {
            return Microsoft.VisualBasic.Financial.PV(Rate, NPer, Pmt, FV, Due);
        }


        [System.Runtime.InteropServices.DispId(10)]
        public double Rate(double NPer, double Pmt, double PV, double FV, Microsoft.VisualBasic.DueDate Due, double Guess)
        {
            // The rate is found iteratively, starting from Guess. If the iteration doesn't
            // converge, the call fails with an exception instead of returning a value.
            return Microsoft.VisualBasic.Financial.Rate(NPer, Pmt, PV, FV, Due, Guess);
        }


        [System.Runtime.InteropServices.DispId(11)]
        public double SLN(double Cost, double Salvage, double Life)
        {
            // Example: (10000-1000)/9 = 1000 per period.
            return Microsoft.VisualBasic.Financial.SLN(Cost, Salvage, Life);
        }


        [System.Runtime.InteropServices.DispId(12)]
        public double SYD(double Cost, double Salvage, double Life, double Period)
        {
            // Example: Cost 10000, Salvage 1000, Life 5. Period 1 gives 9000*5*2/(5*6) = 3000, and
            // period 5 gives 9000*1*2/30 = 600.
            return Microsoft.VisualBasic.Financial.SYD(Cost, Salvage, Life, Period);
        }

    }
}
