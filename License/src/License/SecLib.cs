using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;
using NativeLicensing;

namespace License
{
    public class SecLib
    {
        /// <summary>
        /// Cached result of HwID; an empty string means it has not been computed yet.
        /// </summary>
        private static string hardwareId = string.Empty;
        private static bool useMacForHardwareId = true;
        private static string serialNumberRegistryPath = "SOFTWARE\\SolidWorks\\Licenses\\Serial Numbers";
        private static string serialNumberRegistryValue = "SolidWorks";
        private static string swxSerialNumber = string.Empty;
        private static string lastErrorMsg;

        /// <summary>
        /// get the unique hardware ID for sending to the license service
        /// </summary>
        public static string HwID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Return the cached ID; changing UseMacForHardwareID clears the cache, which
                // forces a new computation.
                if (!string.IsNullOrEmpty(hardwareId))
                {
                    return hardwareId;
                }

                // add ProcessorID && BaseboardID
                string ProcessorID = "", BaseboardID = "", MacAdress = "";

                // Unique for Intel and AMD systems!
                var searcher1 = new System.Management.ManagementObjectSearcher("Select * From Win32_processor");
                var queryCollection1 = searcher1.Get();
                // If more than one processor is reported, the last one enumerated supplies the
                // value.
                foreach (var queryObj in queryCollection1)
                {
                    ProcessorID = queryObj.Qualifiers["UUID"].Value.ToString();
                }

                // Mb Serial Number that is unique on all newer boards
                BaseboardID = "";
                var searcher2 = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
                var queryCollection2 = searcher2.Get();
                // Likewise, the last baseboard enumerated wins.
                foreach (var queryObj in queryCollection2)
                {
                    BaseboardID = (string)queryObj["SerialNumber"];
                }

                // MAC address from network card that is listed & actice
                //gets mac address of active network adapter
                MacAdress = "";
                if (UseMacForHardwareID)
                {
                    // Takes the first adapter that is Up, in enumeration order; the result is null
                    // when none is up, and null concatenates as empty.
                    MacAdress = NetworkInterface.GetAllNetworkInterfaces()
                        .Where(nic => nic.OperationalStatus == OperationalStatus.Up)
                        .Select(nic => nic.GetPhysicalAddress().ToString())
                        .FirstOrDefault();
                }

                // The separators "--" and "-" are part of the hashed input, so changing them
                // changes every hardware ID.
                string combined = ProcessorID + "--" + BaseboardID + "-" + MacAdress;
                string prefix = "[" + Environment.MachineName + "]";
                using (SHA256CryptoServiceProvider SHhash = new SHA256CryptoServiceProvider())
                {
                    // Encoding.Default is the system ANSI code page, so non-ASCII serials can hash
                    // differently on machines with other code pages.
                    byte[] byteValue = Encoding.Default.GetBytes(combined);
                    byte[] byteHash = SHhash.ComputeHash(byteValue);
                    // The result is "[MACHINENAME]" followed by a 44-character Base64 string of
                    // the 32-byte SHA-256 hash.
                    hardwareId = prefix + Convert.ToBase64String(byteHash);
                    return hardwareId;
                }
            }
        }

        /// <summary>
        /// Specify which unique HWID should be used
        /// </summary>
        public static bool UseMacForHardwareID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return useMacForHardwareId; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                useMacForHardwareId = value;
                // Clear the cache so the next HwID read rebuilds the ID with or without the MAC
                // address.
                hardwareId = string.Empty;
            }
        }

        /// <summary>
        /// Detailed error message, only in GUI mode
        /// </summary>
        public static string LastErrorMsg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return lastErrorMsg;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                lastErrorMsg = value;
            }
        }

        /// <summary>
        /// Allows to read the currently installed SWx serial number, if it exists in the registry. Use to read while installing, with the original serial number from installer
        /// </summary>
        public static string SwxSerialNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The serial is cached only when the read produced a non-empty value, so a failed
                // read is retried on the next access.
                if (string.IsNullOrEmpty(swxSerialNumber))
                {
                    // Software\SolidWorks\Licenses\Serial Numbers
                    swxSerialNumber = ReadRegistryValue(RegistryHive.LocalMachine, serialNumberRegistryPath, serialNumberRegistryValue);
                    // Spaces are stored as dashes here; the validators turn dashes back into
                    // spaces before verification.
                    swxSerialNumber = swxSerialNumber.Replace(" ", "-");
                }

                return swxSerialNumber;
            }
        }

        // product type codes used by the license checks
        public enum ProductTypes
        {
            /// <summary>
            /// Codes are multiples of 1024, except SpBooster at 512, and they are compared exactly
            /// against the Type the verifier reports.
            /// </summary>
            SpBooster = 512,
            SpStartTool = 1024,
            SpConnectePM = 2048,
            SpConnectDBE = 3072,
            HicadHeliosExport = 4096,
            SpConnectPDI = 5120,
            SpBoosterML = 6144,
            SolidVR = 7168
        }

        /// <summary>
        /// Validate a License key with GUI, version and expiration date check
        /// </summary>
        /// <param name="key">License key</param>
        /// <param name="license">License file data</param>
        /// <param name="type">Product type, use one of 'ProductTypes'</param>
        /// <param name="version">Version of the license</param>
        /// <param name="nagScreen">Set to false for more seriouse error report for bad license, nag screen otherwise</param>
        /// <returns>License valid, true, else false</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ValidateLicenseGui(string key, string license, int type, int version, bool nagScreen)
        {
            LastErrorMsg = "";
            try
            {
                var cmdProduktType = type.ToString();
                var cmdVersion = version.ToString();

                // strip username, if it exists
                if (key.Contains("]"))
                {
                    // Keep only the text after the first ']', e.g. "[PC1]abc" becomes "abc".
                    key = key.Split(']')[1];
                }

                // check for old key format
                if (key.Contains("-"))
                {
                    // Keys written with dashes are turned into the space-separated form passed to
                    // the verifier.
                    key = key.Replace("-", " ");
                }

                var cr = new NativeLicenseLoader.LicenseData();
                int hr = 0;
                // The native GUI call takes the nag flag as the string "1" or "0".
                string nagScreenString = "0";
                if (nagScreen)
                {
                    nagScreenString = "1";
                }

                if (IntPtr.Size == 4) // 32 bit
                {
                    hr = NativeLicenseLoader.VerifyKey32GUI(cr, license, key, cmdVersion, cmdProduktType, nagScreenString);
                }
                else
                {
                    // 64 bit
                    hr = NativeLicenseLoader.VerifyKey64GUI(cr, license, key, cmdVersion, cmdProduktType, nagScreenString);
                }

                var licenseInfo = "";
                // The info text is discarded here; only the boolean result is returned.
                return CheckLicenseResult(type, version, ref licenseInfo, cr, hr);
            }
            catch (Exception exception)
            {
                LastErrorMsg = exception.Message;
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckLicenseResult(int type, int version, ref string licenseInfo, NativeLicenseLoader.LicenseData data, int result)
        {
            // check error first
            if (result != 0 || data.Valid < 100 || data.Valid > 200)
            {
                licenseInfo += ", invalid";
                return false;
            }

            // valid, check for type match
            if (type != data.Type || version != data.Version)
            {
                licenseInfo += ", wrong product";
                return false;
            }

            // expire, if exists... no expire = 0
            if (data.Time > 0)
            {
                // Time is seconds since 1970-01-01, e.g. 86400 gives 1970-01-02; it is compared
                // with local DateTime.Now.
                var date = new DateTime(1970, 1, 1);
                date = date.AddSeconds(data.Time);
                licenseInfo += ", trial (" + date.ToShortDateString() + ")";
                if (date < DateTime.Now)
                {
                    licenseInfo += ", expired";
                    return false;
                }
            }

            // all good, return true
            licenseInfo += ", valid";
            return true;
        }

        /// <summary>
        /// Validate license, but no Nag screen supported.
        ///
        /// Sets LastErrorMsg, but no validation specific error handling done here
        /// Returns the license match information in the licenseInfo field.
        /// </summary>
        /// <param name="key">License key</param>
        /// <param name="license">License file data</param>
        /// <param name="type">Product type, use one of 'ProductTypes'</param>
        /// <param name="version">Version of the license</param>
        /// <param name="licenseInfo">Return string containing license match information</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ValidateLicenseSilent(string key, string license, int type, int version, ref string licenseInfo)
        {
            // licenseInfo starts as the key, or as the "[name]" prefix alone, and each check
            // appends a status such as ", trial (date), expired".
            licenseInfo = key;
            LastErrorMsg = "";
            try
            {
                // strip username, if it exists
                if (key.Contains(']'))
                {
                    // Keep the bracketed prefix for reporting, but verify only the part after it.
                    licenseInfo = key.Split(']')[0] + "]";
                    key = key.Split(']')[1];
                }

                // check for old key format
                if (key.Contains("-"))
                {
                    key = key.Replace("-", " ");
                }

                // license check
                var cr = new NativeLicenseLoader.LicenseData();
                int hr;

                if (IntPtr.Size == 4) // 32 bit
                {
                    hr = NativeLicenseLoader.VerifyKey32(cr, license, key);
                }
                else
                {
                    // 64 bit
                    hr = NativeLicenseLoader.VerifyKey64(cr, license, key);
                }

                return CheckLicenseResult(type, version, ref licenseInfo, cr, hr);
            }
            catch (Exception exception)
            {
                // General failure handling
                licenseInfo += ", check failed";
                // The full exception text, including the stack trace, goes into LastErrorMsg,
                // unlike the GUI path, which stores only the message.
                LastErrorMsg = exception.ToString();
                return false;
            }
        }

        /// <summary>
        /// Get information from a license.
        /// </summary>
        /// <param name="key">License key</param>
        /// <param name="license">License file data</param>
        /// <returns>returns the Resultblock structure for easy data access</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Resultblock ReadLicenseInfo(string key, string license)
        {
            try
            {
                // strip username, if it exists
                if (key.Contains(']'))
                {
                    key = key.Split(']')[1];
                }

                // check for old key format
                if (key.Contains("-"))
                {
                    key = key.Replace("-", " ");
                }

                // license check
                var cr = new NativeLicenseLoader.LicenseData();
                int hr;

                if (IntPtr.Size == 4) // 32 bit
                {
                    hr = NativeLicenseLoader.VerifyKey32(cr, license, key);
                }
                else
                {
                    // 64 bit
                    hr = NativeLicenseLoader.VerifyKey64(cr, license, key);
                }

                Resultblock result = new Resultblock()
                {
                    Serial = cr.Serial,
                    Version = cr.Version,
                    Type = cr.Type,
                    Valid = cr.Valid,
                    Time = cr.Time,
                    Remain = cr.Remain
                };

                // Other error than valid, report it:
                if (hr > 0)
                {
                    result.Valid = hr;
                }

                return result;
            }
            catch (Exception exception)
            {
                // General failure handling
                LastErrorMsg = exception.Message;
                // On any exception, all fields are zero, and a Valid of 0 is never in the 100..200
                // valid range.
                Resultblock result = new Resultblock();
                return result;
            }
        }

        /// <summary>
        /// A result block to bre returned in the ReadLicenseInfo call.
        /// </summary>
        public struct Resultblock
        {
            public int Serial;
            public int Version;
            public int Type;
            public int Valid;
            public int Time;
            public int Remain;
        }


        /// <summary>
        /// Verify if a stored license is valid for the current PC and a certain program
        /// The ID is considered unique mainly by processor and motherboard data.
        /// </summary>
        /// <param name="type">Product type, use one of 'ProductTypes'</param>
        /// <param name="version">Version of the license</param>
        /// <param name="licenseInput">Either file path or text in file</param>
        /// <param name="isPath"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool VerifyLicenseFile(int type, int version, string licenseInput, bool isPath = false)
        {
            var license = false;
            var blabla = "";
            try
            {
                // This leaves UseMacForHardwareID false afterwards, and HwID then caches the ID
                // without the MAC address.
                UseMacForHardwareID = true;  // first try the hardware ID with the MAC address
                var chwid = HwID;
                // Strip the machine-name prefix so only the hash is matched against license lines.
                var hwid = chwid.Replace("[" + Environment.MachineName + "]", "");

                UseMacForHardwareID = false;  // Try second time to also match the reverse option
                chwid = HwID;
                var hwid2 = chwid.Replace("[" + Environment.MachineName + "]", "");

                // read license file contents either from file or from input string
                var data = licenseInput;
                if (isPath)
                {
                    data = File.ReadAllText(licenseInput);
                }

                // Splitting on both '\r' and '\n' yields empty entries between CRLF pairs; those
                // are skipped below.
                foreach (var infoLine in data.Split('\n', '\r'))
                {
                    if (string.IsNullOrEmpty(infoLine))
                    {
                        continue;
                    }
                    // semiclon always means it is a license key
                    if (!infoLine.Contains(";") && !infoLine.Contains(hwid) && !infoLine.Contains(hwid2) && !infoLine.Contains(SwxSerialNumber))
                    {
                        continue;
                    }

                    // calculate the license
                    try
                    {
                        // The text after the first ';' is the license data; a line without ';'
                        // throws IndexOutOfRangeException, which the empty catch swallows.
                        var productLicense = infoLine.Split(';')[1];
                        // Try the MAC-based ID, then the ID without the MAC, then the installed
                        // serial number; the first that validates wins.
                        license = ValidateLicenseSilent(hwid, productLicense, type, version, ref blabla);
                        if (!license)
                        {
                            license = ValidateLicenseSilent(hwid2, productLicense, type, version, ref blabla);
                        }
                        if (!license)
                        {
                            license = ValidateLicenseSilent(SwxSerialNumber, productLicense, type, version, ref blabla);
                        }

                        // only return valid, if the key is valid
                        if (license)
                        {
                            break;
                        }
                    }
                    catch { } // entries without a ";" part are skipped
                }
            }
            catch (Exception exception)
            {
                LastErrorMsg = exception.Message;
            }

            return license;
        }

        /// <summary>
        /// Common License verification for installers.
        /// </summary>
        /// <param name="license">License file data</param>
        /// <param name="key">License key</param>
        /// <param name="type">Product type, use one of 'ProductTypes'</param>
        /// <param name="version">Minimum version of the license</param>
        /// <returns>0 if valid, otherwise not 0</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int VerifyKeyInnosetup(string license, string key, int type, int version)
        {
            // The initial -1 is always replaced; this method returns only 0 or 1.
            var returncode = -1; // license verification failed
            var cr = new NativeLicenseLoader.LicenseData();
            if (IntPtr.Size == 4)
            {
                // 32 bit
                returncode = NativeLicenseLoader.NativeLicense32.VerifyKey(cr, license, key);
            }
            else
            {
                // 64 bit
                returncode = NativeLicenseLoader.NativeLicense64.VerifyKey(cr, license, key);
            }
            if (returncode == 0)
            {
                // further check for correct type
                if ((cr.Valid > 99) && (cr.Valid < 201) && (cr.Type == type) && (cr.Version >= version) && ((cr.Remain > 0) || (cr.Time <= 0)))
                {
                    returncode = 0;
                }
                else
                {
                    returncode = 1;
                }
            }
            else
            {
                returncode = 1;
            }
            return returncode;
        }

        // registry scope
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string ReadRegistryValue(RegistryHive scope, string section, string valueName)
        {
            // Clearing LastErrorMsg here also clears any message from an earlier call.
            LastErrorMsg = string.Empty;
            var myReturnValue = string.Empty;
            try
            {

                // Open the key in the registry we want
                var view = RegistryView.Registry64;
                // Use the registry view that matches the process bitness, so a 32-bit process
                // reads the 32-bit view.
                if (IntPtr.Size == 4)
                {
                    view = RegistryView.Registry32;
                }

                var baseKey = RegistryKey.OpenBaseKey(scope, view);
                if (baseKey == null)
                {
                    throw new System.Collections.Generic.KeyNotFoundException("could not open reg: " + scope);
                }

                var subkeyHandle = baseKey.OpenSubKey(section);
                if (subkeyHandle == null)
                {
                    throw new System.Collections.Generic.KeyNotFoundException("could not open registry:" + section);
                }

                myReturnValue = subkeyHandle.GetValue(valueName) as string;
                if (string.IsNullOrEmpty(myReturnValue))
                {
                    throw new Exception("no registry value for key " + section);
                }
            }
            catch (Exception err)
            {
                // Failures are reported only through LastErrorMsg; the caller gets whatever value
                // was read, with no exception.
                LastErrorMsg = err.Message;
            }
            return myReturnValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SecLib()
        {
        }
    }
}
