/*
 * Builds and removes the add-in's command UI in the host application. Build first compares the
 * command IDs the registry stored for the group with the current ones. It then creates the command
 * group with its icons and the StartVR and StopVR items, adds a Settings flyout, and makes sure
 * the assembly, drawing and part document types each have a command tab holding those commands.
 * Remove disposes the icon resources and deletes the command group. CompareIDs is the
 * order-insensitive check Build uses to decide whether earlier tabs must be rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using CalmeTro.Networklib;
using CalmeTro.NetworkServices;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Planner;
using Microsoft.Win32;
using SolidVRAddin.Interface;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using SolidWorksTools;
using CommandManager = SolidWorks.Interop.sldworks.CommandManager;

namespace SolidVRAddin.View
{
    public class UIBuilder : IUIBuilder
    {
        private readonly ICommandManager m_CommandManager;
        private readonly IBitmapHandlerAdapter m_BitmapHandlerAdapter;
        /// <summary>
        /// Set only in the constructor and cleared at the end of Build. Icons are loaded from this
        /// assembly's embedded resources, so each instance has it available for one Build call.
        /// </summary>
        private Assembly m_ThisAssembly;

        private const string Title = "SolidVR";
        private const string Tooltip = "SolidVR Addin";

        /// <summary>
        /// Document types that each get a command tab. The array is public and static, so a change
        /// to it affects every instance.
        /// </summary>
        public static int[] docTypes = { 
			                  (int)swDocumentTypes_e.swDocASSEMBLY,
			                  (int)swDocumentTypes_e.swDocDRAWING,
                              (int)swDocumentTypes_e.swDocPART
                              };

        /// <summary>
        /// Numeric user IDs passed to the command manager. Group and SettingsFlyout identify the
        /// group and the flyout, and StartVR and StopVR identify the command items whose IDs are
        /// checked against the registry.
        /// </summary>
        private enum UIElements
        {
            Group = 5,
            StartVR = 0,
            StopVR = 1,
            Item3 = 2,
            SettingsFlyout = 91
        }

        public UIBuilder(ICommandManager commandManager, IBitmapHandlerAdapter bitmapHandlerAdapter)
        {
            m_CommandManager = commandManager;
            m_BitmapHandlerAdapter = bitmapHandlerAdapter;
            m_ThisAssembly = Assembly.GetAssembly(GetType());
        }

        public void Build()
        {
            //  Create the group, specifying the icons
            //  and where the commands will be displayed

            var cmdGroupErr = 0;
            var ignorePrevious = false;

            object registryIDs;
            // Reports whether the host stored command IDs for group 5 earlier. When it did,
            // registryIDs holds them.
            var registryGetSuccess = m_CommandManager.GetGroupDataFromRegistry((int) UIElements.Group, out registryIDs);
            // The IDs registered now, {0, 1}. A stored list holding a different set marks earlier
            // tabs as stale.
            var storedIDs = new[] {(int) UIElements.StartVR, (int) UIElements.StopVR};

            if (registryGetSuccess)
            {
                // Example: stored {1, 0} matches because both lists are sorted before comparing,
                // while stored {0, 1, 2} does not and sets ignorePrevious.
                if (!CompareIDs((int[]) registryIDs, storedIDs))
                {
                    ignorePrevious = true;
                }
            }

            var cmdGroup = m_CommandManager.CreateCommandGroup2((int) UIElements.Group, Title, Tooltip, "",
                -1, true, ref cmdGroupErr);
            
            // Each call extracts a named embedded bitmap from this assembly through the adapter.
            // The item-list strips supply button images by index, and the logo images supply the
            // group icon.
            cmdGroup.SmallIconList = m_BitmapHandlerAdapter.CreateFileFromResourceBitmap(@"SolidVRAddin.Resources.ItemList_small.bmp", m_ThisAssembly);
            cmdGroup.LargeIconList = m_BitmapHandlerAdapter.CreateFileFromResourceBitmap(@"SolidVRAddin.Resources.ItemList_big.bmp", m_ThisAssembly);
            cmdGroup.SmallMainIcon = m_BitmapHandlerAdapter.CreateFileFromResourceBitmap(@"SolidVRAddin.Resources.Logo_small.bmp", m_ThisAssembly);
            cmdGroup.LargeMainIcon = m_BitmapHandlerAdapter.CreateFileFromResourceBitmap(@"SolidVRAddin.Resources.Logo_big.bmp", m_ThisAssembly);

            var menuToolbarOption = (int) (swCommandItemType_e.swMenuItem | swCommandItemType_e.swToolbarItem);
            // The 0 and 1 arguments pick the first and second images in the icon strips. The
            // callback and enable strings name methods the host calls by name, so they must match
            // those method names exactly.
            var startVRIndex = cmdGroup.AddCommandItem2("StartVR", -1, "StartVR",
                "StartVR", 0, "StartVRClicked",
                "EnableStartVR", (int) UIElements.StartVR, menuToolbarOption);

            var stopVRIndex = cmdGroup.AddCommandItem2("StopVR", -1, "StopVR",
                "StopVR", 1, "StopVRClicked",
                "EnableStopVR", (int) UIElements.StopVR, menuToolbarOption);

            cmdGroup.HasToolbar = true;
            cmdGroup.HasMenu = true;
            // get_CommandID and ToolbarId are read further down, only after the group has been
            // activated here with all items and flags set.
            cmdGroup.Activate();

            //Add the flyout group
            bool found; 
            string Dummy;
            Dummy = UIElements.SettingsFlyout.ToString();
            // The callback string is interpolated with the flyout ID, giving SettingsClicked(91),
            // so the ID is passed as an argument to the named callback.
            var flyoutGroup = m_CommandManager.CreateFlyoutGroup((int)UIElements.SettingsFlyout, "Settings", "Settings",
                                                "", cmdGroup.SmallMainIcon, cmdGroup.LargeMainIcon,
                                                cmdGroup.SmallIconList, cmdGroup.LargeIconList, $"SettingsClicked({(int)UIElements.SettingsFlyout})",
                                                "EnableSettings");

            flyoutGroup.FlyoutType = (int)swCommandFlyoutStyle_e.swCommandFlyoutStyle_Simple;
                        
            // Add the commands to the command tab of each document type

            foreach (var docType in docTypes)
            {
                var commandTab = m_CommandManager.GetCommandTab(docType, Title);

                // & binds tighter than | and neither operator short-circuits, so this reads as
                // (tab exists and no registry data) or ignorePrevious. A tab is therefore removed
                // and rebuilt when the stored IDs are missing or differ.
                if (commandTab != null & !registryGetSuccess | ignorePrevious)
                {
                    var watchFoDelete = m_CommandManager.RemoveCommandTab(commandTab);
                    commandTab = null;
                }
                
                // Null here means either that no tab existed or that it was just removed. An
                // existing tab that was kept is left untouched.
                if (commandTab == null)
                {
                    commandTab = m_CommandManager.AddCommandTab(docType, Title);

                    var cmdBox = commandTab.AddCommandTabBox();
                    // Three slots: StartVR, StopVR and the group's toolbar ID, the last shown as
                    // an action flyout with horizontal text.
                    var cmdIDs = new int[3];
                    var textDisplayStyles = new int[3];

                    cmdIDs[0] = cmdGroup.get_CommandID(startVRIndex);
                    textDisplayStyles[0] = (int)(swCommandTabButtonTextDisplayStyle_e.swCommandTabButton_TextHorizontal);

                    cmdIDs[1] = cmdGroup.get_CommandID(stopVRIndex);
                    textDisplayStyles[1] = (int)(swCommandTabButtonTextDisplayStyle_e.swCommandTabButton_TextHorizontal);

                    cmdIDs[2] = cmdGroup.ToolbarId;
                    // Text and flyout styles are bit flags combined with |, one int per command.
                    textDisplayStyles[2] = (int)swCommandTabButtonTextDisplayStyle_e.swCommandTabButton_TextHorizontal | (int)swCommandTabButtonFlyoutStyle_e.swCommandTabButton_ActionFlyout;

                    found = cmdBox.AddCommands(cmdIDs, textDisplayStyles);

                    var settingsBox = commandTab.AddCommandTabBox();
                    cmdIDs = new int[1];
                    textDisplayStyles = new int[1];

                    cmdIDs[0] = flyoutGroup.CmdID;
                    textDisplayStyles[0] = (int)swCommandTabButtonTextDisplayStyle_e.swCommandTabButton_TextBelow | (int)swCommandTabButtonFlyoutStyle_e.swCommandTabButton_ActionFlyout;

                    found = settingsBox.AddCommands(cmdIDs, textDisplayStyles);
                    // Adds a separator at the flyout command in the settings box, setting it apart
                    // from the first box.
                    commandTab.AddSeparator(settingsBox, cmdIDs[0]);
                }

            }

            m_ThisAssembly = null;
        }

        public bool CompareIDs(int[] storedIDs, int[] addinIDs)
        {
            // Working on copies leaves the caller's arrays unsorted.
            var storedList = new List<int>(storedIDs);
            var addinList = new List<int>(addinIDs);

            addinList.Sort();
            storedList.Sort();

            // Lists of different length never match. Duplicates count, so {0, 0} differs from {0,
            // 1}.
            if ( addinList.Count != storedList.Count)
            {
                return false;
            }
            else
            {
                for ( int i = 0; i < addinList.Count; i += 1)
                {
                    if ( addinList[i] != storedList[i])
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public void Remove()
        {
            // Releases the icon resources made by the adapter, then removes command group 5 by its
            // ID.
            m_BitmapHandlerAdapter.Dispose();
            m_CommandManager.RemoveCommandGroup((int)UIElements.Group);
        }
    }
}
