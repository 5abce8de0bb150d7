/*
 * Mirrors the Windows device-interface broadcast header used by device-change notifications, with
 * the interface name held in a fixed 1024-byte array.
 */
using System;
using System.Runtime.InteropServices;

namespace WindowsFormsApplication_TalraVio
{
    public struct DEV_BROADCAST_DEVICEINTERFACE
    {
        public uint dbcc_size;
        public uint dbcc_devicetype;
        public uint dbcc_reserved;
        public Guid dbcc_classguid;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] dbcc_name;
    }
}
