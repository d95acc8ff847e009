/*
 * Owns a LocalAlloc block, such as the OID string and name buffers, and frees it with LocalFree. A
 * zero handle is marshaled as a null pointer and is not freed.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.Win32.SafeHandles;

namespace CriptoApiExt{
    internal sealed class SafeLocalAllocHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        [DllImport(CAPIExt.KERNEL32, SetLastError = true), SuppressUnmanagedCodeSecurity, ReliabilityContract(Consistency.WillNotCorruptState,
            Cer.Success)]
        private static extern IntPtr LocalFree(IntPtr handle);

        private SafeLocalAllocHandle() : base(true) {}

        internal SafeLocalAllocHandle(IntPtr handle)
            : base(true)
        {
            SetHandle(handle);
        }

        internal static SafeLocalAllocHandle InvalidHandle
        {
            get
            {
                return new SafeLocalAllocHandle(IntPtr.Zero);
            }
        }

        protected override bool ReleaseHandle()
        {
            // LocalFree returns null on success, so a non-null result reports a failed release.
            return LocalFree(handle) == IntPtr.Zero;
        }
    }
}
