/*
 * COM-visible entry point the host CAD application loads as an add-in. On COM registration it
 * writes a machine-wide description key and a per-user startup key, both named after the class
 * GUID, and it deletes both on unregistration. At connect it builds a Bootstrapper container and
 * calls every resolved IConnectedToSwHandler. At disconnect it calls every
 * IDisconnectedFromSwHandler and then forces two garbage-collection passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using CalmeTro.Networklib;
using CalmeTro.NetworkServices;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Planner;
using Microsoft.Win32;
using SolidVRAddin.Installation;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using SolidWorks.Interop.swpublished;
using SolidWorksTools;
using SolidVRAddin.View;
using Color = System.Drawing.Color;

namespace SolidVRAddin
{
    [Guid("6F563732-0AE6-4B9B-99DE-06DAC2ECC5CE")]
    [ComVisible(true)]
    [SwAddin(      
         Description = "Virtual Reality Plugin",
        Title = "SolidVR",
        LoadAtStartup = true)]
    public class SolidVR : ISwAddin
    {
        /// <summary>
        /// The tripled braces escape to literal braces around the GUID, so a GUID g gives
        /// SOFTWARE\SolidWorks\Addins\{g}.
        /// </summary>
        private const string AddinsKeyFormat = @"SOFTWARE\SolidWorks\Addins\{{{0}}}";
        private const string AddInsStartupKeyFormat = @"SOFTWARE\SolidWorks\AddInsStartup\{{{0}}}";

        private ISldWorks m_SolidWorks = null;
        private CommandManager m_CommandManager;

        private UIBuilder m_UIBuilder;

        private NetworkHandler m_NetworkHandler;
        private SceneTransferService m_SceneTransferService;
        private List<PayloadBase> m_PayloadBases;
        private string m_DocumentMat;
        private Bootstrapper m_Bootstrapper;

        #region Registration Functions

        [ComRegisterFunction]
        public static void RegisterFunction(Type t)
        {
            // Read outside the try, so a missing attribute makes registration throw instead of
            // printing a message.
            SwAddinAttribute attr = GetAttribute();
            try
            {
                RegistryKey hklm = Registry.LocalMachine;
                RegistryKey hkcu = Registry.CurrentUser;

                // Creates keys in the registry
                var keyAddins = hklm.CreateSubKey(string.Format(AddinsKeyFormat, t.GUID.ToString()));
                // A null value name sets the key's default value.
                keyAddins.SetValue(null, 0);
                keyAddins.SetValue("Description", attr.Description);
                keyAddins.SetValue("Title", attr.Title);

                var keyAddInsStartup = hkcu.CreateSubKey(string.Format(AddInsStartupKeyFormat, t.GUID.ToString()));
                // Convert.ToInt32 turns the bool into 1 or 0, stored as a DWORD. With
                // LoadAtStartup = true this writes 1.
                keyAddInsStartup.SetValue(null, Convert.ToInt32(attr.LoadAtStartup), RegistryValueKind.DWord);
            }
            catch (Exception e)
            {
                // Exceptions are printed and swallowed, so the COM registration call itself does
                // not fail.
                Console.WriteLine(e.Message);
            }
        }

        [ComUnregisterFunction]
        public static void UnregisterFunction(Type t)
        {
            try
            {
                // Remove keys from the registry
                RegistryKey hklm = Registry.LocalMachine;
                RegistryKey hkcu = Registry.CurrentUser;

                // DeleteSubKey throws when the key is absent, and the catch turns that into a
                // console message. A failure on the first key also skips deleting the second.
                hklm.DeleteSubKey(string.Format(AddinsKeyFormat, t.GUID.ToString()));
                hkcu.DeleteSubKey(string.Format(AddInsStartupKeyFormat, t.GUID.ToString()));
            }
            catch (Exception e)
            {
                Console.WriteLine("There was a problem unregistering this dll: " + e.Message);
            }
        }

        private static SwAddinAttribute GetAttribute()
        {
            Type t = typeof(SolidVR);
            // First throws when no SwAddinAttribute is present. Otherwise the as-cast returns the
            // matched attribute.
            return t.GetCustomAttributes(false).First(x => x is SwAddinAttribute) as SwAddinAttribute;
        }

        #endregion

        public bool ConnectToSW(object ThisSW, int Cookie)
        {
            m_Bootstrapper = new Bootstrapper();
            // Binding must come before resolving, because the handlers are taken from the
            // container it fills.
            m_Bootstrapper.BindAll((ISldWorks) ThisSW, Cookie);
            m_Bootstrapper.DiContainer.ResolveAll<IConnectedToSwHandler>().ForEach(x => x.HandleConnectedToSw());

            return true;
        }

        public bool DisconnectFromSW()
        {
            // m_Bootstrapper is set only in ConnectToSW, so this expects a prior connect.
            m_Bootstrapper.DiContainer.ResolveAll<IDisconnectedFromSwHandler>().ForEach(x => x.HandleDisconnectedFromSw());
            // Two collect-and-wait passes let objects that become unreachable only after their
            // finalizers ran in the first pass be reclaimed in the second.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            return true;
        }
    }
}
