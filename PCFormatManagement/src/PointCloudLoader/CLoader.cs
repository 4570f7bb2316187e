/*
 * Keeps an import-in-progress flag for each instance and forwards the save-RAM dialog mode and the
 * global entity-list reset to Module1's shared statics. Every setter returns 1, and the getter
 * reports the flag as 1 or 0.
 */
using System;

namespace PointCloudLoader
{
    public class CLoader : IDisposable
    {
        bool m_isInImportation;

        public CLoader()
        {
            m_isInImportation = false;
        }
        public ushort GetIsInImportationMgd()
        {
            return (m_isInImportation) ? (ushort)1 : (ushort)0;
        }
        public ushort SetIsInImportationMgd(bool val)
        {
            this.m_isInImportation = val;
            return 1;
        }
        public ushort SetDialogSaveRamMgd(bool mode)
        {
            // DialogSaveRamMode is static, so a mode set through one loader is seen by all of
            // them.
            Module1.DialogSaveRamMode = mode;
            return 1;
        }
        public ushort ResetGlobalElistMgd()
        {
            Module1.ResetElist();
            return 1;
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
