/*
 * Turns the active SolidWorks document's component tree into a flat list of network payloads and
 * hands it to the scene transfer service. SerializeScene walks the tree depth-first from the root
 * component. Leaves go to the part serializer, which adds its payloads to the same list, and each
 * node adds its ComponentPayload after those of its child components. The tree is wrapped in a
 * root component and a top-level "Solidworks Scene" component, and progress is reported once per
 * leaf. Sending waits on StateChanged whenever CanSend is false.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using CalmeTro.NetworkServices;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.ViewR.Data.Geometry;
using SolidVRAddin.Logging;
using SolidVRAddin.Interface;
using SolidWorks.Interop.sldworks;
using CalmeTro.NetworkServices.Payloads.Converter;

namespace SolidVRAddin.Serialization
{
    public class SceneSerializer : ISceneSerializer
    {
        private readonly ISwApplication m_SwApplication;

        private readonly ISceneTransferService m_SceneTransferService;
        private readonly IPartSerializer m_PartSerializer;

        /// <summary>
        /// Rebuilt on every SerializeScene call; SendDataOnIdle later sends whatever the list
        /// holds.
        /// </summary>
        private List<PayloadBase> m_Payloads;
        public int TotalComponents { get; private set; }
        private int m_CurrentComponentNumber = 0;
        /// <summary>
        /// Upper bound of the progress fraction reported while serializing, reached at the last
        /// counted leaf.
        /// </summary>
        private float m_MaxPercentage = 0.85f;
        private float currentProgress;

        public SceneSerializer(ISwApplication swApplication, ISceneTransferService sceneTransferService,
            IPartSerializer partSerializer)
        {
            m_SwApplication = swApplication;
            m_SceneTransferService = sceneTransferService;
            m_PartSerializer = partSerializer;
        }

        public void Serialize()
        {
            // Each part's progress goes to ViewR, so the scene is serialized once the add-in's client
            // is connected: at once when the service can send, else on ViewR's next reported state.
            if (!m_SceneTransferService.CanSend()) { m_SceneTransferService.StateChanged += SerializeOnConnected; return; }
            SerializeScene();
        }

        /// <summary>
        /// Unknown states are skipped and the handler stays subscribed. The first known state
        /// unsubscribes it and serializes, which may still defer the send.
        /// </summary>
        private void SerializeOnConnected(object sender, CalmeTro.NetworkServices.General.GenericArgs<SceneTransferService.ServiceState> e)
        {
            if (e.Value == SceneTransferService.ServiceState.Unknown) return;
            m_SceneTransferService.StateChanged -= SerializeOnConnected;
            SerializeScene();
        }

        private void SerializeScene()
        {
            SolidVRLog.Log("SolidWorks Version : " + GeneralAppProperties.SldWorksVersion, SolidVRLog.LoggingLevel.Info, "");
            SolidVRLog.Log("Serialize Begin.", SolidVRLog.LoggingLevel.Info," ");
            m_Payloads = new List<PayloadBase>();
            var model = m_SwApplication.ActiveDoc;
            var rootComponent = model.RootSwComponent;
            AssignTotalNoOfComponents();
            // IDs are name:GUID, so components with the same name stay distinct; this root uses
            // the name Main.
            string rootId = Guid.NewGuid().ToString();
            // create root Component, which members will be created recursively
            m_Payloads.Add(new ComponentPayload()
            {
                IsTopLevel = false,
                ID = "Main:"+rootId,
                GUID = rootId,
                LocalScale = Vector3Payload.VectorOne,
                Instances = new ComponentInstancePayload[] { SerializeRecursive(rootComponent, " ") },
            });

            //root component is instanciated with a 90 degree rotation around X and zero position
            var rootComponentInstance = new ComponentInstancePayload()
            {
                ComponentRef = "Main:"+rootId,
                Transform = new TransformPayload()
                {
                    LocalPosition = Vector3Payload.VectorZero,
                    LocalRotation =
                        new Quaternion(0.7071f, 0, 0, 0.7071f).Normalize().
                            ToPayload(),
                    LocalScale = Vector3Payload.VectorOne,
                }
            };

            m_Payloads.Add(new ComponentPayload()
            {
                IsTopLevel = true,
                ID = "Solidworks Scene",
                Instances = new[]
                {
                    rootComponentInstance
                }
                ,
                LocalScale = Vector3Payload.VectorOne,
            });

            if (m_SceneTransferService.CanSend())
            {
                m_SceneTransferService.SendData(new ConcurrentQueue<PayloadBase>(m_Payloads));
            }
            else
            {
                // Until CanSend is true, SendDataOnIdle waits for a state change that allows
                // sending.
                m_SceneTransferService.StateChanged += SendDataOnIdle;
            }
            SolidVRLog.Log("Serialize Finish.", SolidVRLog.LoggingLevel.Info, "\n ");
        }

        private ComponentInstancePayload SerializeRecursive(ISwComponent swComponent, string indent)
        {

            var instances = new List<ComponentInstancePayload>();

            ISwComponent[] children = swComponent.GetChildren();

            // A component without children counts as a part and advances progress once; components
            // with children only recurse.
            if (children.Length == 0)
            {
                SolidVRLog.Log("Component Begin: " + swComponent.Name + " --> with progress: " + (currentProgress * 100).ToString() +"%" , SolidVRLog.LoggingLevel.Info, "\n"+indent);
                instances.AddRange(m_PartSerializer.Serialize(swComponent, m_Payloads, indent+" "));
                m_SceneTransferService.SetProgress(GetCurrentProgress());
                SolidVRLog.Log("Component Finish: " + swComponent.Name + " --> with progress: " + (currentProgress * 100).ToString() + "%" , SolidVRLog.LoggingLevel.Info, indent);
            }

            else
            {
                foreach (var c in children)
                {
                    instances.Add(SerializeRecursive(c, indent+"-"));
                }
                
            }
            // Only the segment after the last '/' is used, so "Sub-1/Bolt-2" becomes "Bolt-2".
            var name = swComponent.Name.Split('/');
            var n = name[name.Length-1];
            string id = Guid.NewGuid().ToString();
            m_Payloads.Add(new ComponentPayload
            {
                ID = n+":"+id,
                GUID = id,
                Instances = instances.ToArray(),
                LocalScale = Vector3Payload.VectorOne,
            });

            return new ComponentInstancePayload()
            {
                ComponentRef = n+":"+id,
                Transform = TransformPayload.IdentityTransform,
            };
        }

        private float GetCurrentProgress()
        {
            // Increments the leaf counter and scales by 0.85. With 4 components, the 2nd leaf
            // gives 2 / 4 * 0.85 = 0.425. currentProgress keeps the raw value for the log lines.
            var realpercentage = (currentProgress = (float)++m_CurrentComponentNumber / TotalComponents * m_MaxPercentage);
            // When TotalComponents is 0 the division gives infinity, so 0.85 is reported instead.
            return (float.IsInfinity(realpercentage) ? 0.85f : realpercentage);
        }

        private void AssignTotalNoOfComponents()
        {
            m_CurrentComponentNumber = 0;
            // An assembly counts components at all levels (false means not top-level only), and a
            // part counts its active configuration's children. Any other document leaves
            // TotalComponents unchanged.
            IAssemblyDoc swAss = m_SwApplication.ActiveModelDoc2 as IAssemblyDoc;
            if (swAss != null)
            {
                TotalComponents = swAss.GetComponentCount(false);
            }
            else if (m_SwApplication.ActiveModelDoc2 is IPartDoc)
            {
                TotalComponents = ((IConfigurationManager) m_SwApplication.ActiveModelDoc2.ConfigurationManager).ActiveConfiguration.GetChildrenCount();
            }
        }

        private void SendDataOnIdle(object sender, CalmeTro.NetworkServices.General.GenericArgs<SceneTransferService.ServiceState> e)
        {
            // State changes are ignored until CanSend is true; the handler then unsubscribes so
            // the list is sent once.
            if (m_SceneTransferService.CanSend())
            {
                m_SceneTransferService.StateChanged -= SendDataOnIdle;
                m_SceneTransferService.SendData(new ConcurrentQueue<PayloadBase>(m_Payloads));
            }
        }
    }
}
