/*
 * Builds a controller's immersive menu from static methods marked with UIEntry attributes anywhere
 * in the app domain, keeping only those whose menu path starts with MenuName, and wraps each
 * method in a RelayCommand that invokes it by reflection. CurrentPath selects which tree items
 * OnEntriesChanged filters by visibility and hands to listeners through EntriesChanged. Once the
 * parent ControllerPresenter is initialized, mode changes reset the path and the controller's menu
 * button opens or closes the view. ButtonClicked runs an entry's command, then descends into its
 * children or closes the menu.
 */
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Common.UI.Attributes;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.Mode;
using CalmeTro.ViewR.Utils;
using System.Reflection;
using CalmeTro.ViewR.Common.UI.Command;
using System;
using UnityEngine;
using System.Text.RegularExpressions;

namespace CalmeTro.ViewR.Unity.UI.Immersive
{
    public class ImmersiveMenuPresenter
    {
        /// <summary>
        /// Display data for one menu item, built from one UIEntry attribute; Visible is a bool
        /// property read at each refresh, or null when the item is always shown.
        /// </summary>
        public struct ImmersiveMenuEntry
        {
            public string Name { get; set; }
            public string Description { get; set; }
            public PropertyInfo Visible { get; set; }
            public Sprite Icon { get; set; }
            public bool CloseOnClick { get; set; }
            public RelayCommand Command { get; set; }
            public int Order { get; set; }
        }

        private TreeStructure<ImmersiveMenuEntry> m_menuTree = new TreeStructure<ImmersiveMenuEntry>();

        public event Action<TreeStructureItem<ImmersiveMenuEntry>[]> EntriesChanged;

        public string MenuName { get; set; } = "LeftController";
        /// <summary>
        /// Tree path whose items are published; ButtonClicked moves it into a submenu, and
        /// ActivateMenu or a mode change resets it to MenuName plus StartPathRelativ.
        /// </summary>
        public string CurrentPath { get; set; } = "None";
        public string StartPathRelativ { get; set; } = "";

        /// <summary>
        /// Disabling while the menu is open closes it first; enabling never opens the menu, it only
        /// lets the next menu button press do so.
        /// </summary>
        public bool IsEnabled
        {
            get => m_IsEnabled;
            set
            {
                if (!value && MenuIsShowing())
                {
                    DeactivateMenu();
                }
                m_IsEnabled = value;
            }
        }
        private bool m_IsEnabled = true;

        public void Refresh()
        {
            OnEntriesChanged();
        }

        public void ButtonClicked(TreeStructureItem<ImmersiveMenuEntry> entry)
        {
            if (m_view.gameObject.activeSelf)
            {
                try
                {
                    // A throwing command is logged with the view as context, so the navigation and
                    // closing below still run.
                    entry.Element.Command?.Execute(m_view);
                }
                catch (Exception e)
                {
                    Debug.LogError(e.ToString(), m_view);
                }

                // An entry with children always opens its submenu, even if CloseOnClick is set;
                // only leaf entries can close the menu.
                if (entry.Children.Count > 0)
                {
                    CurrentPath = entry.Path;
                    OnEntriesChanged();
                }
                else if (entry.Element.CloseOnClick)
                {
                    DeactivateMenu();
                }
            }
        }

        protected void BuildMenuTree()
        {
            // Needs MenuName already set, because AddToMenu filters by it; the constructor assigns
            // it before calling this.
            MethodInfo[] methodInfos = ReflectionHelpers.GetAllStaticMethodsWithCustomAttribute(AppDomain.CurrentDomain, typeof(UIEntry));
            foreach (MethodInfo methodInfo in methodInfos)
            {
                if (methodInfo.IsStatic) AddToMenu(methodInfo);
            }
        }

        protected void AddToMenu(MethodInfo methodInfo)
        {
            foreach (UIEntry attribute in methodInfo.GetCustomAttributes<UIEntry>())
            {
                // Plain prefix check: with MenuName "LeftController", a path "LeftController/Grab
                // Mode/Undo" is kept and "Controller/Grab Mode/Undo" is skipped.
                if (attribute.MenuPath.StartsWith(MenuName))
                {
                    PropertyInfo pExecuteProp = null;
                    // The named property is looked up on the method's declaring type; a missing
                    // name or a non-bool property leaves this null, and the command then gets no
                    // can-execute check.
                    if (!string.IsNullOrEmpty(attribute.pCanExecute))
                    {
                        PropertyInfo temp = methodInfo.DeclaringType.GetProperty(attribute.pCanExecute);
                        if (temp != null && temp.PropertyType.Equals(typeof(bool))) pExecuteProp = temp;
                    }

                    PropertyInfo pVisibleProp = null;
                    if (!string.IsNullOrEmpty(attribute.pVisible))
                    {
                        PropertyInfo temp = methodInfo.DeclaringType.GetProperty(attribute.pVisible);
                        if (temp != null && temp.PropertyType.Equals(typeof(bool))) pVisibleProp = temp;
                    }

                    Sprite iconSprite = null;
                    if (!string.IsNullOrEmpty(attribute.IconPath))
                    {
                        // A bracketed number picks one sprite from a multi-sprite asset:
                        // "Sprites/UI/Icons[2]" loads every sprite under "Sprites/UI/Icons" and
                        // takes index 2. A non-numeric bracket makes Convert.ToInt32 throw, as
                        // does an index past the loaded count.
                        Match test = Regex.Match(attribute.IconPath, @"\[([^]]*)\]");
                        if (!string.IsNullOrEmpty(test.Value))
                            iconSprite = Resources.LoadAll<Sprite>(attribute.IconPath.Replace(test.Value, ""))[Convert.ToInt32(test.Value.Replace("[", "").Replace("]", ""))];
                        else
                            iconSprite = Resources.Load<Sprite>(attribute.IconPath);
                    }

                    // The command lambdas capture this attribute's methodInfo and pExecuteProp, so
                    // each entry invokes its own method and checks its own property.
                    ImmersiveMenuEntry newEntry = new ImmersiveMenuEntry()
                    {
                        Name = attribute.Name,
                        Description = attribute.Description,
                        Icon = iconSprite,
                        Visible = pVisibleProp,
                        CloseOnClick = attribute.CloseOnClick,
                        Order = attribute.Order,
                        Command = pExecuteProp != null ?
                                    new RelayCommand((obj) => { InvokeMethod(methodInfo, obj); }, (obj) => { return RetrieveProperty(pExecuteProp); }) :
                                    new RelayCommand((obj) => { InvokeMethod(methodInfo, obj); })
                    };

                    m_menuTree.AddElementToTree(attribute.MenuPath, newEntry);
                }
            }
        }

        /// <summary>
        /// Fits arguments to the signature: no parameters gets none, a single object parameter gets
        /// the sender (the view, from ButtonClicked), and any other shape gets one null per
        /// parameter.
        /// </summary>
        protected void InvokeMethod(MethodInfo info, object sender)
        {
            ParameterInfo[] parameterInfos = info.GetParameters();

            if (parameterInfos.Length == 0) info.Invoke(null, new object[] { });
            else if (parameterInfos.Length == 1 && parameterInfos[0].ParameterType == typeof(object)) info.Invoke(null, new object[] { sender });
            else info.Invoke(null, new object[parameterInfos.Length]);
        }

        /// <summary>
        /// Only static getters are read, since no instance is passed; a null property or an
        /// instance getter counts as true.
        /// </summary>
        protected bool RetrieveProperty(PropertyInfo prop)
        {
            if (prop != null && prop.GetGetMethod().IsStatic)
            {
                return (bool)prop.GetValue(null);
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Acts only on the press. A hidden, enabled menu opens; in every other case, including a
        /// press while disabled, the menu closes.
        /// </summary>
        protected void MenuButtonChanged(bool value)
        {
            if (value)
            {
                if (!MenuIsShowing() && IsEnabled)
                    ActivateMenu();
                else
                    DeactivateMenu();
            }
        }

        private bool MenuIsShowing()
        {
            return m_view.gameObject.activeSelf;
        }

        protected void ActivateMenu()
        {
            // Each opening starts at the mode's start path rather than the last submenu, and
            // entries are published before the view becomes visible.
            CurrentPath = MenuName + StartPathRelativ;
            OnEntriesChanged();

            m_view.gameObject.SetActive(true);
            m_controllerPresenter.ControllerMenuActive = true;
        }

        protected void DeactivateMenu()
        {
            m_view.gameObject.SetActive(false);
            m_controllerPresenter.ControllerMenuActive = false;
        }

        protected void OnEntriesChanged()
        {
            System.Collections.Generic.List<TreeStructureItem<ImmersiveMenuEntry>> newEntries = new System.Collections.Generic.List<TreeStructureItem<ImmersiveMenuEntry>>();
            var entries = m_menuTree.RetrieveElements(CurrentPath);
            foreach (TreeStructureItem<ImmersiveMenuEntry> entry in entries)
            {
                if (entry.Element.Visible == null || RetrieveProperty(entry.Element.Visible))
                    newEntries.Add(entry);
            }
            EntriesChanged?.Invoke(newEntries.ToArray());
        }

        protected void ModeController_ModeChanged(IModeState mode)
        {
            // With MenuName "LeftController" and a mode named "Grab Mode", the path becomes
            // "LeftController/Grab Mode"; entries are republished even while the menu is hidden.
            StartPathRelativ = "/" + mode.Name;
            CurrentPath = MenuName + StartPathRelativ;
            OnEntriesChanged();
        }

        /// <summary>
        /// Runs once: it unsubscribes itself from Initialized at the end, and the constructor calls
        /// it directly when the presenter is already initialized.
        /// </summary>
        private void ControllerPresenter_Initialization()
        {
            m_controllerPresenter.ModeController.ModeChanged += ModeController_ModeChanged;

            // Reset Mode
            if (m_controllerPresenter.ModeController.CurrentMode != null)
                ModeController_ModeChanged(m_controllerPresenter.ModeController.CurrentMode);


            m_view.GetComponentInParent<IController>().AddListener<bool>(ControllerInputIdentifier.MenuButton, MenuButtonChanged);

            m_controllerPresenter.Initialized -= ControllerPresenter_Initialization;
        }

        private ImmersiveMenuView m_view;
        private ControllerPresenter m_controllerPresenter;

        public ImmersiveMenuPresenter(string menuName, ImmersiveMenuView view)
        {
            m_view = view;
            MenuName = menuName;
            CurrentPath = menuName + StartPathRelativ;

            BuildMenuTree();

            m_controllerPresenter = view.GetComponentInParent<ControllerPresenter>();
            if (m_controllerPresenter.IsInitalized)
                ControllerPresenter_Initialization();
            else
                m_controllerPresenter.Initialized += ControllerPresenter_Initialization;
        }
    }
}
