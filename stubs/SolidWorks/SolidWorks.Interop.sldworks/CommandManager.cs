// Stand-in for SolidWorks.Interop.sldworks ICommandManager/CommandManager, CommandGroup,
// FlyoutGroup, CommandTab and CommandTabBox (SolidWorks' ribbon and menus): they keep what the
// add-in builds (groups, command items with their callback names, flyouts, tabs per document type,
// tab boxes) so a host program can list and click them.
using System.Collections.Generic;

namespace SolidWorks.Interop.sldworks
{
    public interface ICommandManager
    {
        bool GetGroupDataFromRegistry(int userID, out object idList);

        CommandGroup CreateCommandGroup2(int userID, string title, string toolTip, string hint, int position, bool ignorePreviousVersion, ref int errors);

        FlyoutGroup CreateFlyoutGroup(int userID, string title, string toolTip, string hint, object smallMainIcon, object largeMainIcon, object smallIconList, object largeIconList, string callbackFunction, string updateCallbackFunction);

        FlyoutGroup GetFlyoutGroup(int userID);

        CommandTab GetCommandTab(int docType, string name);

        CommandTab AddCommandTab(int docType, string name);

        bool RemoveCommandTab(CommandTab tab);

        bool RemoveCommandGroup(int userID);
    }

    public class CommandManager : ICommandManager
    {
        private int m_NextCommandId = 1;

        public Dictionary<int, CommandGroup> Groups { get; } = new Dictionary<int, CommandGroup>();

        public Dictionary<int, FlyoutGroup> Flyouts { get; } = new Dictionary<int, FlyoutGroup>();

        public List<CommandTab> Tabs { get; } = new List<CommandTab>();

        /// <summary>
        /// The command ids a group had in an earlier session, by group id (empty on a first start).
        /// </summary>
        public Dictionary<int, int[]> SavedGroupData { get; } = new Dictionary<int, int[]>();

        internal int NewCommandId()
        {
            return m_NextCommandId++;
        }

        /// <summary>
        /// Looks up SavedGroupData, which a host fills in. SolidWorks reads the command ids saved
        /// for the group from the Windows registry instead.
        /// </summary>
        public bool GetGroupDataFromRegistry(int userID, out object idList)
        {
            int[] ids;
            bool found = SavedGroupData.TryGetValue(userID, out ids);
            idList = ids;
            return found;
        }

        /// <summary>
        /// The hint, position and ignorePreviousVersion arguments are ignored, and errors is always
        /// set to 0. SolidWorks uses these arguments for menu placement and the check against a
        /// previous version of the group.
        /// </summary>
        public CommandGroup CreateCommandGroup2(int userID, string title, string toolTip, string hint, int position, bool ignorePreviousVersion, ref int errors)
        {
            errors = 0;
            var group = new CommandGroup(this) { UserId = userID, Title = title, ToolTip = toolTip, ToolbarId = NewCommandId() };
            Groups[userID] = group;
            return group;
        }

        /// <summary>
        /// The hint and all four icon arguments are dropped. SolidWorks shows them on the flyout.
        /// </summary>
        public FlyoutGroup CreateFlyoutGroup(int userID, string title, string toolTip, string hint, object smallMainIcon, object largeMainIcon, object smallIconList, object largeIconList, string callbackFunction, string updateCallbackFunction)
        {
            var flyout = new FlyoutGroup(this)
            {
                UserId = userID,
                Title = title,
                ToolTip = toolTip,
                CallbackFunction = callbackFunction,
                UpdateCallbackFunction = updateCallbackFunction,
                CmdID = NewCommandId()
            };
            Flyouts[userID] = flyout;
            return flyout;
        }

        public FlyoutGroup GetFlyoutGroup(int userID)
        {
            FlyoutGroup flyout;
            return Flyouts.TryGetValue(userID, out flyout) ? flyout : null;
        }

        public CommandTab GetCommandTab(int docType, string name)
        {
            return Tabs.Find(t => t.DocType == docType && t.Name == name);
        }

        public CommandTab AddCommandTab(int docType, string name)
        {
            var tab = new CommandTab { DocType = docType, Name = name };
            Tabs.Add(tab);
            return tab;
        }

        public bool RemoveCommandTab(CommandTab tab)
        {
            return Tabs.Remove(tab);
        }

        public bool RemoveCommandGroup(int userID)
        {
            return Groups.Remove(userID);
        }
    }

    /// <summary>
    /// A command (ribbon button or menu entry) and the callbacks SolidWorks calls by name.
    /// </summary>
    public class CommandItem
    {
        public string Name { get; set; }
        public string ToolTip { get; set; }
        public int ImageListIndex { get; set; }
        public string CallbackFunction { get; set; }
        public string EnableMethod { get; set; }
        public int UserId { get; set; }
        public int MenuToolbarOption { get; set; }
        public int CommandId { get; set; }
    }

    public class CommandGroup
    {
        private readonly CommandManager m_CommandManager;

        internal CommandGroup(CommandManager commandManager)
        {
            m_CommandManager = commandManager;
        }

        public int UserId { get; set; }
        public string Title { get; set; }
        public string ToolTip { get; set; }
        public string SmallIconList { get; set; }
        public string LargeIconList { get; set; }
        public string SmallMainIcon { get; set; }
        public string LargeMainIcon { get; set; }
        public bool HasToolbar { get; set; }
        public bool HasMenu { get; set; }
        public int ToolbarId { get; set; }
        public bool Activated { get; private set; }
        public List<CommandItem> Items { get; } = new List<CommandItem>();

        /// <summary>
        /// Returns the item's index in the group (for get_CommandID).
        /// </summary>
        public int AddCommandItem2(string name, int position, string hintString, string toolTip, int imageListIndex, string callbackFunction, string enableMethod, int userID, int menuTBOption)
        {
            Items.Add(new CommandItem
            {
                Name = name,
                ToolTip = toolTip,
                ImageListIndex = imageListIndex,
                CallbackFunction = callbackFunction,
                EnableMethod = enableMethod,
                UserId = userID,
                MenuToolbarOption = menuTBOption,
                CommandId = m_CommandManager.NewCommandId()
            });
            return Items.Count - 1;
        }

        /// <summary>
        /// Only raises the Activated flag. SolidWorks builds the group's menus and toolbars when it
        /// is activated.
        /// </summary>
        public bool Activate()
        {
            Activated = true;
            return true;
        }

        public int get_CommandID(int index)
        {
            return Items[index].CommandId;
        }
    }

    public class FlyoutGroup
    {
        private readonly CommandManager m_CommandManager;

        internal FlyoutGroup(CommandManager commandManager)
        {
            m_CommandManager = commandManager;
        }

        public int UserId { get; set; }
        public string Title { get; set; }
        public string ToolTip { get; set; }
        public string CallbackFunction { get; set; }
        public string UpdateCallbackFunction { get; set; }
        public int FlyoutType { get; set; }
        public int CmdID { get; set; }
        public List<CommandItem> Items { get; } = new List<CommandItem>();

        public bool RemoveAllCommandItems()
        {
            Items.Clear();
            return true;
        }

        public int AddCommandItem(string name, string hint, int imageListIndex, string callbackFunction, string updateCallbackFunction)
        {
            Items.Add(new CommandItem
            {
                Name = name,
                ToolTip = hint,
                ImageListIndex = imageListIndex,
                CallbackFunction = callbackFunction,
                EnableMethod = updateCallbackFunction,
                CommandId = m_CommandManager.NewCommandId()
            });
            return Items.Count - 1;
        }
    }

    public class CommandTab
    {
        public int DocType { get; set; }
        public string Name { get; set; }
        public List<CommandTabBox> Boxes { get; } = new List<CommandTabBox>();
        public List<int> Separators { get; } = new List<int>();

        public CommandTabBox AddCommandTabBox()
        {
            var box = new CommandTabBox();
            Boxes.Add(box);
            return box;
        }

        /// <summary>
        /// The box argument is ignored, so the command id is recorded with no tie to its box.
        /// SolidWorks uses both the box and the id to place the separator.
        /// </summary>
        public bool AddSeparator(CommandTabBox box, int commandId)
        {
            Separators.Add(commandId);
            return true;
        }
    }

    public class CommandTabBox
    {
        public List<int> CommandIds { get; } = new List<int>();
        public List<int> TextTypes { get; } = new List<int>();

        public bool AddCommands(int[] commandIds, int[] textTypes)
        {
            CommandIds.AddRange(commandIds);
            TextTypes.AddRange(textTypes);
            return true;
        }
    }
}
