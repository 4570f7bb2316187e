/*
 * Disposing the object calls the native EndMouseBtnHook export in dbgengine.dll. Dispose(false)
 * skips that call, and nothing else in the type uses native code.
 */
using System;
using System.Runtime.InteropServices;

namespace PointCloudSelector
{
    public class CSelector : IDisposable
    {
        [DllImport("dbgengine.dll", EntryPoint = "?EndMouseBtnHook@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
        extern static void EndMouseBtnHook();

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                EndMouseBtnHook();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
