using System;
using PointCloudModel;

namespace PointCloudRenderer
{
    public class CPointMgd
    {
        public double x_coord;
        public double y_coord;
        public double z_coord;
        public CPointMgd() {}
    }

    /// <summary>
    /// singleton CRenderer class
    /// </summary>
    public class CRenderer : IDisposable
    {
        ///<summary>
        ///renderer entry point (singleton instance).
        ///</summary>
        static CRenderer m_pRenderer = null;

        /// <summary>
        /// Renderer private constructor: forbids getting more then 1 instance ...
        /// </summary>
        private CRenderer()
        {
        }

        /// <summary>
        /// Static interface for getting the unique CRenderer instance by query for its pointer
        /// </summary>
        /// <returns>CRenderer unique instance pointer</returns>
        public static CRenderer GetInstance() //always point at static inst & avoid mult creations
        {
            if (CRenderer.m_pRenderer == null)
            {
                CRenderer.m_pRenderer = new CRenderer();
            }
            return CRenderer.m_pRenderer;
        }

        /// <summary>
        /// Static interface for CRenderer Instance pointer self owned deletion
        /// </summary>
        public static ushort DestroyInstance()
        {
            if (CRenderer.m_pRenderer != null)
            {
                CRenderer.m_pRenderer.Dispose();
                CRenderer.m_pRenderer = null;
            }

            return 1;
        }

        // Protected implementation of Dispose pattern. 
        protected virtual void Dispose(bool disposing)
        {
        }
        public void Dispose()
        {
            Dispose(true);
            // disable finalizer (manogement of unmanaged memory by .net gc).
            // ie: it will be freed dereferencing this pointer class ...
            GC.SuppressFinalize(this);
        }
    }
}
