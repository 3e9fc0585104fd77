using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Aml.Engine.CAEX;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.UI.Input;
using CalmeTro.ViewR.Unity.Common.UI;
using CalmeTro.ViewR.Unity.Common.ViewModel;
using CalmeTro.ViewR.Unity.Configuration.Utils;
using InputGesture = CalmeTro.BaseEngine.Interfaces.InputGesture;

namespace CalmeTro.ViewR.Unity.Configuration.UI
{
    /// <summary>
    /// Contains all elements to configure the user interface.
    /// </summary>
    internal static class UIConfigurationManager
    {
        #region Fields

        private const string m_ApplicationSysUnitPath = "SystemUnitUIClass/UI/Application";
        private const string m_ApplicationCommandSysUnitPath = "SystemUnitUIClass/UI/Application/ApplicationCommand";
        private const string m_InputBindingSysUnitPath = "SystemUnitUIClass/UI/Application/InputBinding";
        private const string m_ProgressBarSysUnitPath = "SystemUnitUIClass/UI/ProgressBar";

        #endregion

        #region Public Members

        /// <summary>
        /// Loads the configuration based on the AML config file.
        /// </summary>
        /// <param name="pUIElement">Element with URI "SystemUnitUIClass/UI".</param>
        /// <param name="pMainViewModel">Reference to main viewmodel.</param>
        /// <param name="pApplicationManager">ApplicationManager, to which the list of commands and binding created shall be added.</param>
        /// <param name="pProgressBar">ProgressBar, which shall be configured.</param>
        public static void LoadUIConfiguration(InternalElementType pUIElement,
            UnityViewModelBase pMainViewModel,
            IApplicationManager pApplicationManager,
            IProgressBar pProgressBar)
        {
            // Stays null only when the UI element has no child elements at all; otherwise every
            // call replaces it with new collections.
            Dictionary<string, IApplicationCommand> commandDictionary = null;
            List<InputBinding> inputBindings = null;
            foreach (InternalElementType internalElement in pUIElement.InternalElement)
                if (TryGetApplicationConfiguration(internalElement, out commandDictionary, out inputBindings))
                        break;
                
            // Every progress-bar element is applied in order, so later ones override earlier
            // attribute values.
            foreach (InternalElementType internalElement in pUIElement.InternalElement)
            {
                if (internalElement.RefBaseSystemUnitPath == m_ProgressBarSysUnitPath)
                    ConfigurateProgressBar(internalElement, pMainViewModel, pProgressBar);
            }

            // Commands are registered before input bindings so each binding refers to a command
            // the manager already knows.
            if (commandDictionary != null && inputBindings != null)
                ApplyConfiguration(commandDictionary.Values.ToList(), inputBindings, pApplicationManager);
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Applies the created configuration to the input handler and application manager.
        /// </summary>
        /// <param name="pCommands">A collection which contains all created commands.</param>
        /// <param name="pInputBindings">A collection which contains all created inputbindings.</param>
        /// <param name="pApplicationManager">The used application manager.</param>
        private static void ApplyConfiguration(List<IApplicationCommand> pCommands, 
            List<InputBinding> pInputBindings,
            IApplicationManager pApplicationManager)
        {
            foreach (IApplicationCommand applicationCommand in pCommands)
            {
                pApplicationManager.AddApplicationCommand(applicationCommand);
            }

            foreach (InputBinding inputBinding in pInputBindings)
            {
                pApplicationManager.AddInputBinding(inputBinding);
            }
        }

        /// <summary>
        /// Configurates the progressbar, which gives the user feedback on progress.
        /// </summary>
        /// <param name="pInternalElement">InternalElement of the progressbar.</param>
        /// <param name="pMainViewModel">Instance of the main viewmodel.</param>
        /// <param name="pProgressBar">Instance of the progressbar.</param>
        private static void ConfigurateProgressBar(InternalElementType pInternalElement,
            UnityViewModelBase pMainViewModel,
            IProgressBar pProgressBar)

        {
            ConfigurationHelper.PropertyUpdater(pProgressBar, pInternalElement, pMainViewModel);
        }

        /// <summary>
        /// Tries the get application configuration.
        /// </summary>
        /// <param name="pApplication">The application.</param>
        /// <param name="pCommands">The commands.</param>
        /// <param name="pInputBindings">The input bindings.</param>
        /// <returns>True if the element is the application element, else false.</returns>
        private static bool TryGetApplicationConfiguration(InternalElementType pApplication, out Dictionary<string, IApplicationCommand> pCommands,
            out List<InputBinding> pInputBindings)
        {
            // Always allocated, even when the element is not the application element.
            pCommands = new Dictionary<string, IApplicationCommand>();
            pInputBindings = new List<InputBinding>();

            if (pApplication.RefBaseSystemUnitPath == m_ApplicationSysUnitPath)
            {
                // Commands are collected in a full pass first, because input bindings look them up
                // by element name in the second pass.
                foreach (var appCommand in pApplication.InternalElement)
                {
                    IApplicationCommand command = CreateApplicationCommand(appCommand);
                    if (command != null)
                        pCommands.Add(appCommand.Name, command);
                }

                foreach (var inputBinding in pApplication.InternalElement)
                {
                    InputBinding instance = CreateInputBinding(inputBinding, pCommands);

                    if (instance != null)
                        pInputBindings.Add(instance);
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Creates a <see cref="IApplicationCommand"/>
        /// </summary>
        /// <param name="pAppCommand">The <see cref="InternalElementType"/> from CAEX-file.</param>
        /// <returns>Returns the created instance, if creation was successfull, else it returns null.</returns>
        private static IApplicationCommand CreateApplicationCommand(InternalElementType pAppCommand)
        {
            if (pAppCommand.RefBaseSystemUnitPath == m_ApplicationCommandSysUnitPath)
            {
                // First throws if the ApplicationCommand attribute is missing.
                string commandClassName = pAppCommand.Attribute.First(attr => attr.Name == "ApplicationCommand").Value;

                Assembly[] assemblyCollection = AppDomain.CurrentDomain.GetAssemblies();

                foreach (Assembly assembly in assemblyCollection)
                {
                    // Dynamic assemblies do not support ExportedTypes.
                    if (assembly.IsDynamic)
                        continue;

                    var typeCollection = new List<Type>();
                    try { typeCollection = assembly.ExportedTypes.ToList(); }
                    catch (ReflectionTypeLoadException ex) { typeCollection = ex.Types.ToList(); }

                    foreach (Type type in typeCollection)
                        if (type != null)
                            if (string.Equals(type.FullName, commandClassName, StringComparison.CurrentCultureIgnoreCase))   // Type names are not unique
                                    return Activator.CreateInstance(type) as IApplicationCommand;  // Create type-instance and cast it to IApplicationCommand.
                }
            }

            return null;
        }

        private static InputBinding CreateInputBinding(InternalElementType pInternalElement, Dictionary<string, IApplicationCommand> pCommandDictionary)
        {
            if (pInternalElement.RefBaseSystemUnitPath == m_InputBindingSysUnitPath)
            {
                // Command, Key and Modifiers are all required; First throws if any is missing.
                string command = pInternalElement.Attribute.First(attr => attr.Name == "Command").Value;
                string key = pInternalElement.Attribute.First(attr => attr.Name == "Key").Value;
                // Modifiers joined with '+', for example "LeftControl+LeftShift" gives two
                // modifiers. An empty value gives no modifiers.
                var modifierStrings = pInternalElement.Attribute.First(attr => attr.Name == "Modifiers").Value.Split(new[] { '+' }, StringSplitOptions.RemoveEmptyEntries);

                // A binding to an unknown or unresolved command is dropped without an error.
                if (pCommandDictionary.TryGetValue(command, out IApplicationCommand applicationCommand))
                {
                    // Key names must match KeyCode member names exactly, or Enum.Parse throws.
                    var propKey = (InputGesture.KeyCode)Enum.Parse(typeof(InputGesture.KeyCode), key);
                    var propModifiers = new System.Collections.Generic.List<InputGesture.KeyCode>();

                    foreach (var modifier in modifierStrings)
                        propModifiers.Add((InputGesture.KeyCode)Enum.Parse(typeof(InputGesture.KeyCode), modifier));

                    var inputGesture = new InputGesture(propKey, propModifiers.ToArray());

                    return new InputBinding() { Command = applicationCommand, InputGesture = inputGesture };
                }
            }

            return null;
        }
        #endregion
    }
}
