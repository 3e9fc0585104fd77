using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CalmeTro.ViewR.Collaboration.Truthtables;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.ViewModel;
using Dissonance;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityHost;
using Zenject;
using Application = UnityEngine.Application;
using ViewRMesh = CalmeTro.ViewR.Data.Geometry.Mesh;
using ViewRVector3 = CalmeTro.ViewR.Data.Geometry.Vector3;

namespace CalmeTro.ViewR.Collaboration.Unity.Tests
{
    /// <summary>
    /// One ViewR player in its own AppDomain (its own Unity engine, scene and statics, as a ViewR
    /// process of its own): the example's main scene loaded directly (behind the licence), with a
    /// model of an assembly and one triangle part; its collaboration driven as 018's
    /// CollaborationServiceExecutor drives it, through the scene's collaboration view model.
    /// </summary>
    public sealed class ViewRPlayer : MarshalByRefObject
    {
        private MainScene m_Scene;
        private readonly List<string> m_AvatarContainers = new List<string>();

        public static ViewRPlayer InItsOwnDomain(string name)
        {
            var assembly = typeof(ViewRPlayer).Assembly;
            var domain = AppDomain.CreateDomain(name, null, new AppDomainSetup
            {
                ApplicationBase = Path.GetDirectoryName(assembly.Location),
                ConfigurationFile = assembly.Location + ".config"
            });
            return (ViewRPlayer)domain.CreateInstanceAndUnwrap(assembly.FullName, typeof(ViewRPlayer).FullName);
        }

        public override object InitializeLifetimeService() => null;

        /// <summary>Loads the main scene; returns what it logged while it woke up.</summary>
        public string LoadMainScene()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            Application.streamingAssetsPath = Path.Combine(dir, "StreamingAssets");
            Application.dataPath = Path.Combine(dir, "ViewR_Data");
            // The collaboration server takes the local address: keep it on this machine.
            CalmeTro.Networklib.Helper.LocalIPAddressOverride = "127.0.0.1";
            Engine.AddScene(1, "Main", MainScene.Build);
            TextWriter stdout = Console.Out, stderr = Console.Error, log = new StringWriter();
            Console.SetOut(log);
            Console.SetError(log);
            try
            {
                SceneManager.LoadScene(1);
                Engine.RunFrame(0.02f);
                Engine.RunFrame(0.02f);
            }
            finally
            {
                Console.SetOut(stdout);
                Console.SetError(stderr);
            }
            m_Scene = MainScene.Loaded;
            AddModel(m_Scene.Container.Resolve<IApplication>().GetActiveScene());
            return log.ToString();
        }


        public void Frame() => Engine.RunFrame(0.02f);

        /// <summary>Host or client: ports, address, role, then the default avatar with the player's display name.</summary>
        public void StartCollaboration(bool host, string displayName, int clientPort)
        {
            ViewModel.StandardPortServer = 31330;
            ViewModel.StandardPortClient = clientPort;
            ViewModel.ConnectionIPAdress = "127.0.0.1";
            ViewModel.ConnectionPort = 31330;
            ViewModel.Role = host ? CollaborationViewModel.Type.Host : CollaborationViewModel.Type.Client;
            SelectAvatar(displayName);
        }

        /// <summary>The default avatar again, with the display name: the avatar changed.</summary>
        public void SelectAvatar(string displayName) => ViewModel.AvatarRepresenter.SelectAvatar("default", displayName);

        /// <summary>From now on, after each avatar container reaching this player: its avatar's tag and the container's avatar count.</summary>
        public void WatchAvatarContainers() => Participants.OnAvatarAppearanceChanged += (s, c) =>
            m_AvatarContainers.Add(AvatarOf(Participants.Users[c.Id].DissonanceId).Split(' ')[0] + " #" + c.AvatarChangedCount);

        /// <summary>Those notes, each once (the session's TCP forwarding may hand a container over twice).</summary>
        public string AvatarContainers => string.Join(", ", m_AvatarContainers.Distinct());

        /// <summary>The count of this player's avatar changes, which its avatar packets carry.</summary>
        public int AvatarCount => ViewModel.AvatarRepresenter.ChangedCount;

        public void Leave() => ViewModel.Role = CollaborationViewModel.Type.None;

        public bool Connected => ViewModel.Connected;

        /// <summary>The voice chat's name of this player.</summary>
        public string PlayerName => Collaboration.GetComponent<DissonanceComms>().LocalPlayerName;

        /// <summary>Whether the session's participants here include the player (by the server's lookup).</summary>
        public bool Knows(string player) => Participants.Users.Values.Any(u => u.DissonanceId == player);

        public bool HasModel => Part != null;

        public string PartPosition => Part.Transform.LocalPosition.ToString();

        public void MovePart(float x, float y, float z) => Part.Transform.LocalPosition = new ViewRVector3(x, y, z);

        /// <summary>Where the session's server keeps the part.</summary>
        public string ServerPartPosition =>
            Collaboration.GetComponent<GameObjectContext>().Container.Resolve<TruthtableNodes>().FindTransform("part").LocalPosition.ToString();

        public void MoveHead(float x, float y, float z, float yaw)
        {
            m_Scene.UserHeads[0].transform.position = new Vector3(x, y, z);
            m_Scene.UserHeads[0].transform.rotation = Quaternion.Euler(0, yaw, 0);
        }

        /// <summary>Another player's avatar here: its name tag's text, position and head's yaw; null without one.</summary>
        public string AvatarOf(string player)
        {
            var avatar = Collaboration.transform.Cast<Transform>().FirstOrDefault(t => t.name == "Avatar " + player + " (remote player)");
            if (avatar == null) return null;
            var part = avatar.GetComponent<AvatarPart>();
            return $"{part.nameTagHmd.transform.GetChild(0).GetComponent<TextMeshProText>().Text} at {avatar.position}, yaw {Math.Round(part.head.transform.localRotation.eulerAngles.y)}";
        }

        /// <summary>Selects the assembly (or clears the selection) as the HMD user.</summary>
        public void Select(bool assembly)
        {
            if (assembly) User.Selector.Select(Assembly);
            else User.Selector.ClearSelection();
        }

        public string Selected => (User.Selector.ActiveItem as INodeViewModel)?.Name;

        private ICollaborationViewModel ViewModel => m_Scene.Container.Resolve<ICollaborationViewModel>();

        private ICollaborationParticipants Participants => Collaboration.GetComponent<GameObjectContext>().Container.Resolve<ICollaborationParticipants>();

        private GameObject Collaboration => ((AvatarRepresenter)ViewModel.AvatarRepresenter).Avatar.transform.parent.gameObject;

        private ViewRUser User => m_Scene.UserParents[0].GetComponent<ViewRUser>();

        private INodeViewModel Assembly => m_Scene.Container.Resolve<SceneViewModel>().NodeViewModels.SingleOrDefault();

        private INodeViewModel Part => Assembly?.Transform.Children.Single() as INodeViewModel;

        private static void AddModel(IScene scene)
        {
            var part = new Node { Name = "part", ID = "part" };
            part.Components.Add(new MeshComponent(new ViewRMesh
            {
                Vertices = new[] { new ViewRVector3(0, 0, 0), new ViewRVector3(1, 0, 0), new ViewRVector3(0, 1, 0) }.ToList(),
                Triangles = new[] { new[] { 0u, 1u, 2u }.ToList() }.ToList(),
                Materials = new[] { new Data.Geometry.Material { Name = "Grey", Color = new Data.Geometry.Color(0.5f, 0.5f, 0.5f), Opacity = 1 } }.ToList()
            }));
            var assembly = new Node { Name = "assembly", ID = "assembly" };
            assembly.Children.Add(part);
            scene.AddNode(assembly);
        }
    }
}
