/*
 * Exposes two static calls into native dbgengine.dll exports, one to initialize and one to
 * finalize. Their int results are discarded, so a native failure is not reported to callers.
 * Dispose does nothing beyond suppressing finalization, because Dispose(bool) is empty.
 */
using System;
using System.Runtime.InteropServices;

namespace PointCloudInitializer
{
    public class CInitializer : IDisposable
    {
        [DllImport("dbgengine.dll", EntryPoint = "?InitializeMain@@YAHXZ", CallingConvention = CallingConvention.Cdecl)]
        extern static int InitializeMain();

        [DllImport("dbgengine.dll", EntryPoint = "?FinalizeMain@@YAHXZ", CallingConvention = CallingConvention.Cdecl)]
        extern static int FinalizeMain();

        static public void InitializeMgd()
        {
            InitializeMain();
        }

        static public void FinalizeMgd()
        {
            FinalizeMain();
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
