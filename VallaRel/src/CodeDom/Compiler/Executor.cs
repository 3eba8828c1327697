/*
 * Exposes the framework's static process-running helpers as instance methods of a class with
 * numbered dispatch members. Each call is forwarded unchanged after the temp-file collection
 * wrapper is cast to the framework type. The class holds no state, so one instance can serve any
 * number of calls.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.CodeDom.Compiler
{
    public class Executor
    {
        [DispId(0)]
        public void ExecWait(string cmd, TempFileCollection tempFiles)
        {
            System.CodeDom.Compiler.Executor.ExecWait(cmd, (System.CodeDom.Compiler.TempFileCollection)tempFiles);
        }

        [DispId(1)]
        public int ExecWaitWithCapture(string cmd, TempFileCollection tempFiles, ref string outputName, ref string errorName)
        {
            return System.CodeDom.Compiler.Executor.ExecWaitWithCapture(cmd, (System.CodeDom.Compiler.TempFileCollection)tempFiles, ref outputName, ref errorName);
        }

        [DispId(2)]
        public int ExecWaitWithCapture(string cmd, string currentDir, TempFileCollection tempFiles, ref string outputName, ref string errorName)
        {
            return System.CodeDom.Compiler.Executor.ExecWaitWithCapture(cmd, currentDir, (System.CodeDom.Compiler.TempFileCollection)tempFiles, ref outputName, ref errorName);
        }

        [DispId(3)]
        public int ExecWaitWithCapture(IntPtr userToken, string cmd, TempFileCollection tempFiles, ref string outputName, ref string errorName)
        {
            return System.CodeDom.Compiler.Executor.ExecWaitWithCapture(userToken, cmd, (System.CodeDom.Compiler.TempFileCollection)tempFiles, ref outputName, ref errorName);
        }

        [DispId(4)]
        public int ExecWaitWithCapture(IntPtr userToken, string cmd, string currentDir, TempFileCollection tempFiles, ref string outputName, ref string errorName)
        {
            return System.CodeDom.Compiler.Executor.ExecWaitWithCapture(userToken, cmd, currentDir, (System.CodeDom.Compiler.TempFileCollection)tempFiles, ref outputName, ref errorName);
        }
    }
}
