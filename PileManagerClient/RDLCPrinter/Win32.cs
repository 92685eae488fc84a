using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace RDLCPrinter
{
    /// <summary>
    /// Declarations for the winspool.drv printer calls. Every handle that OpenPrinter returns must
    /// be passed to ClosePrinter once it is no longer needed.
    /// </summary>
    public class Win32
    {
        /// <summary>
        /// Opens the a handle for the given printer.
        /// </summary>
        /// <param name="printer">The printer to receive this handle.</param>
        /// <param name="handle">Outbound handle represented by the [out] notation.</param>
        /// <param name="printerDefaults">Defaults to nothing, but data can be sent to this field during the call.</param>
        /// <returns>True if successful, False if unsuccessful. Throws an [Win32Exception] if exception occurs.</returns>
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool OpenPrinter(string printer, out IntPtr handle, IntPtr printerDefaults);

        /// <summary>
        /// Closes the handle obtained through a call to OpenPrinter.
        /// </summary>
        /// <param name="handle"></param>
        /// <returns>True if successful, False if unsuccessful. Throws an [Win32Exception] if exception occurs.</returns>
        [DllImport("winspool.drv")]
        public static extern bool ClosePrinter(IntPtr handle);

        /// <summary>
        /// Determines the buffer size needed for a give structure, PRINTER INFO 1 and PRINTER INFO 2 in this case.
        /// </summary>
        /// <param name="handle">Handle open for the requested printer.</param>
        /// <param name="level">The level of information to retrieve.</param>
        /// <param name="buffer">Buffer to be filled during the call.</param>
        /// <param name="size">The size of the buffer.</param>
        /// <param name="sizeNeeded">The size needed for the buffer.</param>
        /// <returns>True if successful, False if unsuccessful. Throws an [Win32Exception] if exception occurs.</returns>
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool GetPrinter(IntPtr handle, uint level, IntPtr buffer, uint size, out uint sizeNeeded);
        /// <summary>
        /// Sequential layout copies fields in declaration order, so order and widths must match the
        /// native PRINTER_INFO_2. CharSet.Auto matches GetPrinter, so strings marshal with the
        /// character width the call fills in.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct PRINTER_INFO_2
        {
            public string pServerName;
            public string pPrinterName;
            public string pShareName;
            public string pPortName;
            public string pDriverName;
            public string pComment;
            public string pLocation;
            /// <summary>
            /// Kept as a raw pointer into the buffer that GetPrinter filled. It is only valid while
            /// that buffer is alive.
            /// </summary>
            public IntPtr pDevMode;
            public string pSepFile;
            public string pPrintProcessor;
            public string pDatatype;
            public string pParameters;
            /// <summary>
            /// Also a pointer into the same buffer, with the same lifetime rule as pDevMode.
            /// </summary>
            public IntPtr pSecurityDescriptor;
            /// <summary>
            /// Attributes and Status are spooler bit flags, so test them bit by bit rather than for
            /// equality.
            /// </summary>
            public uint Attributes;
            public uint Priority;
            public uint DefaultPriority;
            public uint StartTime;
            public uint UntilTime;
            public uint Status;
            public uint cJobs;
            public uint AveragePPM;
        }
    }
}
