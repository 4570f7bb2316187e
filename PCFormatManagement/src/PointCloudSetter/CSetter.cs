/*
 * Holds a public unmanaged matrix pointer that starts null and is set by callers. Dispose calls
 * the native EndMouseBtnHook export and then frees the matrix with Module1.delete, which uses
 * FreeHGlobal.
 */
using System;
using System.Runtime.InteropServices;

namespace PointCloudSetter
{
    public class CSetter :IDisposable
    {
        [DllImport("dbgengine.dll", EntryPoint = "?EndMouseBtnHook@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
        extern static void EndMouseBtnHook();

        public unsafe AcGeMatrix3d* _cur_matrix;

        public unsafe CSetter()
        {
            this._cur_matrix = null;
        }

        unsafe void DisposeManaged()
        {
            EndMouseBtnHook();
            if (this._cur_matrix != null)
            {
                // Because delete calls FreeHGlobal, a matrix stored here must come from
                // AllocHGlobal, for example Module1.new_array with sizeof(AcGeMatrix3d).
                Module1.delete(this._cur_matrix);
                this._cur_matrix = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeManaged();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
