/*
 * Declares Win32 functions from user32 and kernel32 as static extern methods, so managed code can
 * register for device interface notifications, find windows, open files or devices, create events
 * and read or set the thread's last error code.
 */
using System;
using System.Runtime.InteropServices;

namespace WindowsFormsApplication_TalraVio
{
    class winapi
    {
        /// <summary>
        /// Returns a notification handle, or IntPtr.Zero on failure; the filter struct is passed by
        /// reference.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "RegisterDeviceNotification")]
        public static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, ref DEV_BROADCAST_DEVICEINTERFACE NotificationFilter, uint Flags);

        /// <summary>
        /// Either argument may be null to match any class or title; returns IntPtr.Zero when no
        /// window matches.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// With the default ANSI character set this binds to CreateFileA, and the byte array is
        /// passed as a pointer, so it must end with a zero byte.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "CreateFile")]
        public static extern IntPtr CreateFile
        (
            byte[] lpFileName,
            uint dwDesiredAccess,
            uint dwShareMode,
            IntPtr lpSecurityAttributes,
            uint dwCreationDisposition,
            uint dwFlagsAndAttributes,
            IntPtr hTemplateFile
        );
        [DllImport("kernel32.dll", EntryPoint = "CloseHandle")]
        public static extern bool CloseHandle(IntPtr hObject);
        [DllImport("kernel32.dll", EntryPoint = "GetLastError")]
        public static extern uint GetLastError();
        [DllImport("kernel32.dll", EntryPoint = "SetLastError")]
        public static extern uint SetLastError(uint errorcode);
        /// <summary>
        /// A null name creates an unnamed event; returns IntPtr.Zero on failure.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "CreateEvent")]
        public static extern IntPtr CreateEvent(IntPtr lpEventAttributes, bool bManualReset, bool bInitialState, string lpName);
    }
}
