/*
 * Owns a native certificate context pointer and releases it with CertFreeCertificateContext. Zero
 * and minus one count as invalid and are not released.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.Win32.SafeHandles;

namespace CriptoApiExt{
    [SecurityCritical]
    internal sealed class SafeCertContextHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        [DllImport(CAPIExt.CRYPT32, SetLastError = true), SuppressUnmanagedCodeSecurity, ReliabilityContract(Consistency.WillNotCorruptState,
             Cer.Success)]
        private static extern bool CertFreeCertificateContext(IntPtr pCertContext);

        /// <summary>
        /// Parameterless constructor used by the interop marshaler when a P/Invoke returns this
        /// type.
        /// </summary>
        private SafeCertContextHandle() : base(true) { }

        internal SafeCertContextHandle(IntPtr handle)
            : base(true)
        {
            SetHandle(handle);
        }

        /// <summary>
        /// Returns a new zero handle on each call; since it is invalid, disposing it frees nothing.
        /// </summary>
        internal static SafeCertContextHandle InvalidHandle
        {
            get
            {
                return new SafeCertContextHandle(IntPtr.Zero);
            }
        }


        [SecurityCritical]
        protected override bool ReleaseHandle()
        {
            return CertFreeCertificateContext(handle);
        }
    }
}
