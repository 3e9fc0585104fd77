/*
 * Extracts the native license verifier embedded in this assembly and loads it, and declares the
 * entry points the License classes call. The static constructor runs before any member of this
 * class is used. It picks the embedded DLL that matches the process bitness (IntPtr.Size), writes
 * it to a temp folder with FormatDlls, and loads it with LoadLibrary, so the by-name DllImport
 * declarations below use that already-loaded module. Callers pass a LicenseData instance that the
 * native call fills with the license fields.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NativeLicensing
{
    internal class NativeLicenseLoader
    {
        [DllImport("kernel32", CharSet = CharSet.Unicode, SetLastError = true)]
        static private extern IntPtr LoadLibrary(string p0);

        /// <summary>
        /// The 32-bit and 64-bit imports come in pairs; SecLib branches on IntPtr.Size because only
        /// the matching DLL is loaded. As SecLib calls them, p1 is the license data and p2 the key;
        /// the GUI variants add the version, the product type and a "0"/"1" nag-screen flag as
        /// strings.
        /// </summary>
        [DllImport("TorlalioLicense32.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        static internal extern int VerifyKey32([MarshalAs(UnmanagedType.LPStruct)] LicenseData p0, string p1, string p2);

        [DllImport("TorlalioLicense32.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        static internal extern int VerifyKey32GUI([MarshalAs(UnmanagedType.LPStruct)] LicenseData p0, string p1, string p2, string p3, string p4, string p5);

        [DllImport("TorlalioLicense64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        static internal extern int VerifyKey64([MarshalAs(UnmanagedType.LPStruct)] LicenseData p0, string p1, string p2);

        [DllImport("TorlalioLicense64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        static internal extern int VerifyKey64GUI([MarshalAs(UnmanagedType.LPStruct)] LicenseData p0, string p1, string p2, string p3, string p4, string p5);

        [MethodImpl(MethodImplOptions.NoInlining)]
        static NativeLicenseLoader()
        {
            Assembly currentAssembly = Assembly.GetAssembly(typeof(License.SecLib));
            // Contains is used because manifest resource names carry a namespace prefix.
            // FirstOrDefault gives null when the DLL is not embedded, and the check below then
            // skips that branch.
            string resourceName64 = currentAssembly.GetManifestResourceNames().FirstOrDefault(item => item.Contains("TorlalioLicense64.dll"));
            string resourceName32 = currentAssembly.GetManifestResourceNames().FirstOrDefault(item => item.Contains("TorlalioLicense32.dll"));

            var assembly = Assembly.GetAssembly(typeof(License.SecLib));
            var assemblyName = assembly.GetName();
            // Putting the assembly name and version in the folder name keeps the extracted DLLs of
            // different assembly versions apart.
            string tempFolder = assemblyName.Name + "_" + assemblyName.Version?.ToString();
            tempFolder = Path.Combine(System.IO.Path.GetTempPath(), tempFolder);
            Directory.CreateDirectory(tempFolder);

            var file64 = System.IO.Path.Combine(tempFolder, "TorlalioLicense64.dll");
            var file32 = System.IO.Path.Combine(tempFolder, "TorlalioLicense32.dll");
            var errors = string.Empty;
            IntPtr ip64 = IntPtr.Zero;
            IntPtr ip32 = IntPtr.Zero;

            // Only one of the two branches can run in a given process, so at most one of ip64 and
            // ip32 is ever set.
            if((!string.IsNullOrEmpty(resourceName64)) && (IntPtr.Size == 8))
            {
                // load 64 bit dll, if 64 bit is detected
                FormatDlls(resourceName64, file64);
                ip64 = LoadLibrary(file64);
                if (ip64 == IntPtr.Zero)
                {
                    // Marshal.GetLastWin32Error gives the LoadLibrary error code because the
                    // import sets SetLastError = true.
                    errors += "Could not load: " + file64 + " Error: " + Marshal.GetLastWin32Error() + Environment.NewLine;
                }
            }

            if((!string.IsNullOrEmpty(resourceName32)) && (IntPtr.Size == 4))
            {
                // load 32 bit dll, if 32 bit is detected
                FormatDlls(resourceName32, file32);
                ip32 = LoadLibrary(file32);
                if (ip32 == IntPtr.Zero)
                {
                    errors += "Could not load: " + file32 + " Error: " + Marshal.GetLastWin32Error() + Environment.NewLine;
                }
            }

            // If the DLL for the current bitness is not embedded, no load is attempted and errors
            // stays empty. A throw here surfaces as a TypeInitializationException, and the class
            // stays unusable for the rest of the process.
            if((ip64 == IntPtr.Zero) && (ip32 == IntPtr.Zero))
            {
                throw new Exception(errors);
            }
        }

        // writes an embedded native DLL to the TempPath for loading
        [MethodImpl(MethodImplOptions.NoInlining)]
        static private void FormatDlls(string resourceName, string outNameAndPath)
        {
            byte[] content;
            int intSize = 4096;
            using (Stream outStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            using (MemoryStream memoryStream = new MemoryStream())
            {
                byte[] buffer = new byte[intSize];
                while (true)
                {
                    // Copies the resource in 4096-byte chunks. A read of 0 bytes marks the end of
                    // the stream.
                    int intLenth = outStream.Read(buffer, 0, intSize);
                    if (intLenth < 1)
                    {
                        break;
                    }
                    memoryStream.Write(buffer, 0, intLenth);
                }
                content = memoryStream.ToArray();
            }

            // reuse an existing file only if it matches the embedded DLL byte for byte
            if (File.Exists(outNameAndPath) && File.ReadAllBytes(outNameAndPath).SequenceEqual(content))
            {
                return;
            }

            // Runs when the file is missing or differs from the embedded bytes, so a stale or
            // altered copy is replaced before loading.
            File.WriteAllBytes(outNameAndPath, content);
        }

        // this structure is the same for 32 and 64 bit. memory address sizes are adjusted by marshaling
        [StructLayout(LayoutKind.Explicit, Size = 16)]
        internal class LicenseData
        {
            [FieldOffset(0)]
            public int Serial;
            /// <summary>
            /// SecLib compares Version and Type with the requested product. CheckLicenseResult
            /// requires Valid to be from 100 to 200.
            /// </summary>
            [FieldOffset(4)]
            public int Version;
            [FieldOffset(8)]
            public int Type;
            [FieldOffset(12)]
            public int Valid;
            /// <summary>
            /// Time is read by SecLib as seconds since 1970-01-01, with 0 meaning no expiry.
            /// VerifyKeyInnosetup also accepts a license whose Remain is above 0.
            /// </summary>
            [FieldOffset(16)]
            public int Time;
            [FieldOffset(20)]
            public int Remain;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public LicenseData()
            {
                Serial = 0;
                Version = 0;
                Type = 0;
                Valid = 0;
                Time = 0;
                Remain = 0;
            }
        }

        /// <summary>
        /// SecLib.VerifyKeyInnosetup calls VerifyKey from the nested class that matches
        /// IntPtr.Size.
        /// </summary>
        internal static class NativeLicense32
        {
            [DllImport("TorlalioLicense32.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
            static internal extern int VerifyKey([MarshalAs(UnmanagedType.LPStruct)] LicenseData p0, string p1, string p2);

            [DllImport("TorlalioLicense32.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
            static internal extern int VerifyKeyInnosetup(string p0, string p1, int p2, int p3);
        }

        internal static class NativeLicense64
        {
            [DllImport("TorlalioLicense64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
            static internal extern int VerifyKey([MarshalAs(UnmanagedType.LPStruct)] LicenseData p0, string p1, string p2);

            [DllImport("TorlalioLicense64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
            static internal extern int VerifyKeyInnosetup(string p0, string p1, int p2, int p3);
        }
    }
}
