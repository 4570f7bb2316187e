using System;
using System.Runtime.InteropServices;

namespace PCFormat_Management
{
    /// <summary>
    /// The native reader manager. Its first field points to the reader program's file name.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct PCFormat_Manager
    {
        public sbyte* _readerName;

        /// <summary>
        /// Writes this module's file path, zero-terminated, into a buffer of 1024 chars.
        /// </summary>
        public void GetCompilePath(char* path)
        {
            string str = typeof(PCFormat_Manager).Assembly.Location;
            int num = Math.Min(str.Length, 1023);
            for (int i = 0; i < num; i++)
            {
                path[i] = str[i];
            }
            path[num] = '\0';
        }
    }
}
