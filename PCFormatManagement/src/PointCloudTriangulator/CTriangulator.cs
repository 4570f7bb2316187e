/*
 * Disposing with disposing true calls the native spinUp export in dbgengine.dll; Dispose(false)
 * calls nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace PointCloudTriangulator
{
    public class CTriangulator : IDisposable
    {
        [DllImport("dbgengine.dll", EntryPoint = "?spinUp@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
        extern static void spinUp();

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                spinUp();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
