using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using CalmeTro.BaseEngine.Interfaces;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Common.UI.Input;
using CalmeTro.ViewR.Unity.Common.UI;
using CalmeTro.ViewR.Unity.Common.ViewModel;
using CalmeTro.ViewR.Unity.Configuration;
using NUnit.Framework;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common.Tests
{
    /// <summary>
    /// An application command as the configuration names it (by its full type name).
    /// </summary>
    public class CountingCommand : IApplicationCommand
    {
        public int Runs;
        public event EventHandler CanExecuteChanged;
        public bool CanExecute(object parameter) => true;
        public void Execute(object parameter) => Runs++;
    }

    public class ConfigurationTests
    {
        public class MainModel : UnityViewModelBase
        {
            private float m_ImportProgress;
            public float ImportProgress { get => m_ImportProgress; set => SetProperty(ref m_ImportProgress, value); }
        }

        public class Manager : ApplicationManagerBase
        {
            public readonly List<IApplicationCommand> Commands = new List<IApplicationCommand>();
            public readonly List<InputBinding> Bindings = new List<InputBinding>();
            public override void AddApplicationCommand(IApplicationCommand pAppCommand) => Commands.Add(pAppCommand);
            public override void AddInputBinding(InputBinding pInputBinding) => Bindings.Add(pInputBinding);
        }

        public class Bar : ProgressBarBase
        {
            public override float Progress { get; set; }
            public override bool IsEnabled { get; set; }
            public override event PropertyChangedEventHandler PropertyChanged;
            public override void SetBinding(DataBinding pDataBinding, string pTargetProperty)
                => DataBindingManager.SetBinding(pDataBinding, this, pTargetProperty);
        }

        private const string Config = @"<?xml version=""1.0"" encoding=""utf-8""?>
<CAEXFile xmlns=""http://www.dke.de/CAEX"" SchemaVersion=""3.0"" FileName=""UIConfig.aml"">
  <InstanceHierarchy Name=""Configuration"">
    <InternalElement Name=""UI"" ID=""1"" RefBaseSystemUnitPath=""SystemUnitUIClass/UI"">
      <InternalElement Name=""Application"" ID=""2"" RefBaseSystemUnitPath=""SystemUnitUIClass/UI/Application"">
        <InternalElement Name=""Count"" ID=""3"" RefBaseSystemUnitPath=""SystemUnitUIClass/UI/Application/ApplicationCommand"">
          <Attribute Name=""ApplicationCommand""><Value>CalmeTro.ViewR.Unity.Common.Tests.CountingCommand</Value></Attribute>
        </InternalElement>
        <InternalElement Name=""CountKey"" ID=""4"" RefBaseSystemUnitPath=""SystemUnitUIClass/UI/Application/InputBinding"">
          <Attribute Name=""Command""><Value>Count</Value></Attribute>
          <Attribute Name=""Key""><Value>Z</Value></Attribute>
          <Attribute Name=""Modifiers""><Value>LeftControl+LeftShift</Value></Attribute>
        </InternalElement>
        <InternalElement Name=""UnknownKey"" ID=""5"" RefBaseSystemUnitPath=""SystemUnitUIClass/UI/Application/InputBinding"">
          <Attribute Name=""Command""><Value>Missing</Value></Attribute>
          <Attribute Name=""Key""><Value>Y</Value></Attribute>
          <Attribute Name=""Modifiers""><Value>LeftControl</Value></Attribute>
        </InternalElement>
      </InternalElement>
      <InternalElement Name=""ProgressBar"" ID=""6"" RefBaseSystemUnitPath=""SystemUnitUIClass/UI/ProgressBar"">
        <Attribute Name=""Progress""><Value>{Binding Property=ImportProgress, Source=MainViewModel}</Value></Attribute>
        <Attribute Name=""Colour""><Value>blue</Value></Attribute>
      </InternalElement>
    </InternalElement>
  </InstanceHierarchy>
</CAEXFile>";

        private readonly TestScene m_Scene = new TestScene();
        private string m_Folder;

        [SetUp]
        public void SetUp()
        {
            m_Folder = Path.Combine(Path.GetTempPath(), "ViewRConfigTest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Folder);
            Application.streamingAssetsPath = m_Folder;
        }

        [TearDown]
        public void TearDown()
        {
            m_Scene.Clear();
            Application.streamingAssetsPath = null;
            Directory.Delete(m_Folder, true);
        }

        [Test]
        public void ConfigurationFileGivesCommandsKeysAndProgressBinding()
        {
            File.WriteAllText(Path.Combine(m_Folder, "UIConfig.aml"), Config);
            var ui = m_Scene.Create("UI");
            var model = m_Scene.Add<MainModel>(ui);
            var manager = m_Scene.Add<Manager>(ui);
            var bar = m_Scene.Add<Bar>(ui);
            var configuration = m_Scene.Add<ConfigurationManager>(ui);
            TestScene.SetField(configuration, "m_ConfigFileRelativePath", "UIConfig.aml");
            configuration.MainViewModel = model;
            configuration.ApplicationManager = manager;
            configuration.ProgressBar = bar;

            Engine.RunFrame(0.02f);   // Start reads the file

            var command = (CountingCommand)manager.Commands[0];
            Assert.AreEqual(1, manager.Commands.Count);
            var binding = manager.Bindings[0];
            Assert.AreEqual(1, manager.Bindings.Count, "a key for an unknown command is dropped");
            Assert.AreSame(command, binding.Command);
            Assert.AreEqual(InputGesture.KeyCode.Z, binding.InputGesture.Key);
            CollectionAssert.AreEqual(new[] { InputGesture.KeyCode.LeftControl, InputGesture.KeyCode.LeftShift }, binding.InputGesture.Modifiers);
            CommandManager.ExecuteCommandSource(binding);
            Assert.AreEqual(1, command.Runs);

            model.ImportProgress = 0.25f;
            Assert.AreEqual(0.25f, bar.Progress);
        }
    }
}
