/*
 * Placeholder disposable type: its constructor and Dispose(bool) are empty, so Dispose only
 * suppresses finalization.
 */
using System;

namespace PointCloudLoaderThread
{
    public class CLoaderThread : IDisposable
    {
        public CLoaderThread()
        {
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
