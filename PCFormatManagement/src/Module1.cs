using System;
using System.Collections;
using System.Runtime.InteropServices;
using PCFormat_Management;

/// <summary>
/// The module's own functions: unmanaged memory, the reader managers and the module's globals.
/// </summary>
public static class Module1
{
    /// <summary>
    /// Save-RAM mode of the import dialog, set through CLoader.SetDialogSaveRamMgd.
    /// </summary>
    internal static bool DialogSaveRamMode;

    /// <summary>
    /// The module's global entity list.
    /// </summary>
    static ArrayList Elist = new ArrayList();

    /// <summary>
    /// Allocates num bytes of unmanaged memory; delete frees them.
    /// </summary>
    public static unsafe void* new_array(ulong num)
    {
        return Marshal.AllocHGlobal((IntPtr)(long)num).ToPointer();
    }

    public static unsafe void delete(void* ptr)
    {
        Marshal.FreeHGlobal((IntPtr)ptr);
    }

    /// <summary>
    /// Allocates a reader manager that names the reader program; DestroyFormatManager frees what it owns.
    /// </summary>
    internal static unsafe PCFormat_Manager* CreateFormatManager(string readerName)
    {
        PCFormat_Manager* pCFormat_Manager = (PCFormat_Manager*)new_array((ulong)sizeof(PCFormat_Manager));
        pCFormat_Manager->_readerName = (sbyte*)Marshal.StringToHGlobalAnsi(readerName);
        return pCFormat_Manager;
    }

    /// <summary>
    /// Frees what the manager owns; the caller frees the manager itself with delete.
    /// </summary>
    internal static unsafe void DestroyFormatManager(PCFormat_Manager* pCFormat_Manager)
    {
        delete(pCFormat_Manager->_readerName);
        pCFormat_Manager->_readerName = null;
    }

    internal static void ResetElist()
    {
        Elist.Clear();
    }
}
