/*
 * Builds the active scene from a batch of received payloads in a fixed order. The first
 * environment map, if any, is applied. Textures and materials are then unmarshalled into the
 * shared data cache, every component payload is indexed by ID, and only top-level components run
 * through a dataflow pipeline. The pipeline unmarshalls nodes in parallel and hands each finished
 * node to the UI thread, where its scale is applied before it joins the scene. Progress moves from
 * 0.9 to 0.95 and then upward as nodes are added.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Threading.Tasks.Dataflow;
using CalmeTro.Logger;
using CalmeTro.NetworkServices.Executors.Scene.Unmarshalling;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO;
using CalmeTro.ViewR.IO.Import;
using Transform = CalmeTro.ViewR.Data.Geometry.Transform;

namespace CalmeTro.NetworkServices.Executors.Scene
{
    public class UnmarshallingHandler : IUnmarshallingHandler
    {
        private readonly IEnvironmentMapUnmarshalling m_EnvironmentUnmarshalling;
        private readonly ITextureUnmarshalling m_TextureUnmarshalling;
        private readonly IMaterialUnmarshalling m_MaterialUnmarshalling;
        private readonly INodeUnmarshalling m_NodeUnmarshalling;
        private readonly IProgressBar m_ProgressBar;
        private readonly IApplication m_Application;
        private readonly IUIThreadDispatcher m_Dispatcher;
        private readonly INodeScaler m_NodeScaler;
        /// <summary>
        /// Caps how many nodes are added concurrently. Unmarshalling uses its own cap of ten times
        /// the processor count.
        /// </summary>
        private readonly int m_MaxDegreeOfParallelism;
        /// <summary>
        /// Shared lookup tables, filled here before the pipeline runs and emptied after it.
        /// </summary>
        private readonly DataCache m_DataCache;

        private readonly Stopwatch m_Stopwatch = new Stopwatch();
        private readonly object m_lockObject = new object();
        /// <summary>
        /// m_Current and m_TopLevelCount drive the pipeline's progress and are set before each
        /// pipeline is built.
        /// </summary>
        private int m_Current = 0;
        private int m_TopLevelCount = 0;

        public UnmarshallingHandler(
            DataCache dataCache,
            ITextureUnmarshalling textureUnmarshalling,
            IMaterialUnmarshalling materialUnmarshalling,
            INodeUnmarshalling nodeUnmarshalling,
            IEnvironmentMapUnmarshalling environmentUnmarshalling,
            IProgressBar progressBar,
            IApplication application,
            IUIThreadDispatcher dispatcher,
            INodeScaler nodeScaler,
            int maxDegreeOfParallelism = 100)
        {
            m_EnvironmentUnmarshalling = environmentUnmarshalling;
            m_TextureUnmarshalling = textureUnmarshalling;
            m_MaterialUnmarshalling = materialUnmarshalling;
            m_NodeUnmarshalling = nodeUnmarshalling;
            m_ProgressBar = progressBar;
            m_Application = application;
            m_Dispatcher = dispatcher;
            m_NodeScaler = nodeScaler;
            m_MaxDegreeOfParallelism = maxDegreeOfParallelism;

            m_DataCache = dataCache;
        }

        public async Task UnmarshallData(IEnumerable<PayloadBase> data)
        {
            m_Stopwatch.Reset();
            m_Stopwatch.Start();

            SmartLog.UserInfo("Messages received");

            // Only the first environment map in the batch is applied, and any others are ignored.
            var backgroundImage = data.OfType<EnvironmentMapPayload>().FirstOrDefault();
            if (backgroundImage != null)
            {
                m_EnvironmentUnmarshalling.Unmarshall(backgroundImage);
            }

            var startOfTextureProcMS = m_Stopwatch.Elapsed.TotalSeconds;
            SmartLog.UserInfo("Start processing textures");
            var textureMessages = data.OfType<TexturePayload>();
            foreach (var texContract in textureMessages)
            {
                m_DataCache.TextureMap[texContract.ID] = m_TextureUnmarshalling.Unmarshall(texContract);
            }
            SmartLog.UserInfo($"End processing textures after {m_Stopwatch.Elapsed.TotalSeconds - startOfTextureProcMS} s");

            m_ProgressBar.Progress = 0.9f;

            var startOfMatProcMS = m_Stopwatch.Elapsed.TotalSeconds;
            SmartLog.UserInfo("Start processing materials");
            var materialMessages = data.OfType<PlannerMaterialPayload>();
            foreach (var matMsg in materialMessages)
            {
                // Materials that take their base colour from the entity go to a separate map from
                // ordinary materials, and both maps are keyed by material ID.
                if (matMsg.UseBaseColorFromEntity)
                    m_DataCache.UseEntityColorMaterialMap[matMsg.ID] = m_MaterialUnmarshalling.Unmarshall(matMsg);
                else
                    m_DataCache.MaterialMap[matMsg.ID] = m_MaterialUnmarshalling.Unmarshall(matMsg);
            }
            SmartLog.UserInfo($"End processing materials after {m_Stopwatch.Elapsed.TotalSeconds - startOfMatProcMS} s");

            var startOfNodeProcMS = m_Stopwatch.Elapsed.TotalSeconds;
            SmartLog.UserInfo("Start processing nodes");
            var nodeMessages = data.OfType<ComponentPayload>();
            // All components, top-level or not, are indexed before the pipeline starts, so the map
            // is complete when nodes are unmarshalled.
            foreach (var nodeMsg in nodeMessages)
            {
                m_DataCache.NodeMap[nodeMsg.ID] = nodeMsg;
            }
            SmartLog.UserInfo($"End processing nodes after {m_Stopwatch.Elapsed.TotalSeconds - startOfNodeProcMS} s");

            m_ProgressBar.Progress = 0.95f;

            var startOfCombineProcMS = m_Stopwatch.Elapsed.TotalSeconds;
            SmartLog.UserInfo("Start combining messages");

            // Only components flagged top-level enter the pipeline. The queue is built before
            // counting, so m_TopLevelCount matches the number of elements posted.
            var topLevelElements = new ConcurrentQueue<ComponentPayload>(m_DataCache.NodeMap.Values.Where(t => t.IsTopLevel));
            m_Current = 0;
            m_TopLevelCount = topLevelElements.Count;

            IScene activeScene = m_Application.GetActiveScene();
            try
            {
                // Awaiting the final block's completion waits for every node to be added. A fault
                // in either block surfaces here.
                await CreatePipeline(activeScene, topLevelElements).Completion;
            }
            catch
            {
                m_DataCache.ClearCache();
                throw;
            }
             
            SmartLog.UserInfo($"End combining messages after {m_Stopwatch.Elapsed.TotalSeconds - startOfCombineProcMS} ms");

            m_Stopwatch.Stop();
            SmartLog.UserInfo($"Finished Scene building after {m_Stopwatch.Elapsed.TotalSeconds} ms.");

            // The cache is cleared here on success, and in the catch above if the pipeline
            // throws.
            m_DataCache.ClearCache();
        }

        private ActionBlock<INode> CreatePipeline(IScene activeScene, ConcurrentQueue<ComponentPayload> topLevelElements)
        {
            // Each top-level payload becomes a node. Errors are logged for the user and rethrown,
            // so the block faults and, through the link, so does the whole pipeline.
            var unmarshall = new TransformBlock<ComponentPayload, INode>(async x => {
                try
                {
                    return await m_NodeUnmarshalling.UnmarshallAsync(x, false);
                }
                catch (Exception e)
                {
                    SmartLog.UserError(e);
                    throw;
                }
            }, new ExecutionDataflowBlockOptions { MaxDegreeOfParallelism = System.Environment.ProcessorCount * 10});

            var addNodeToScene = new ActionBlock<INode>(async x =>
            {
                try
                {
                    // Scaling and adding touch the scene, so both run on the main thread. Scale is
                    // applied first, so the node enters the scene already scaled.
                    await m_Dispatcher.MainThreadExecuteAsync(() =>
                    {
                        new ApplyScaleCommand(m_NodeScaler, x).Execute();
                        activeScene.AddNode(x);
                    }, false);
                    // Progress is reported only after the main-thread work has completed.
                    UpdateProgress();
                }
                catch (Exception e)
                {
                    SmartLog.UserError(e);
                    throw;
                }
            }, new ExecutionDataflowBlockOptions { MaxDegreeOfParallelism = m_MaxDegreeOfParallelism });

            // PropagateCompletion lets the action block finish, or fault, once the transform block
            // has drained after Complete.
            unmarshall.LinkTo(addNodeToScene, new DataflowLinkOptions { PropagateCompletion = true });
            foreach (ComponentPayload topLevelElement in topLevelElements)
            {
                // The transform block has no bounded capacity, so every post is accepted. Complete
                // afterwards marks that no more input follows.
                unmarshall.Post(topLevelElement);
            }
            unmarshall.Complete();
            // The action block is returned because its Completion marks the end of the whole
            // pipeline.
            return addNodeToScene;
        }

        private void UpdateProgress()
        {
            lock (m_lockObject)
            {
                // Each added node raises the bar above the 0.95 base by 0.4 divided by the
                // top-level count. With eight top-level nodes, each step is 0.05. The lock
                // serializes concurrent callers from the action block.
                m_ProgressBar.Progress = 0.95f + (++m_Current) * 1.0f / m_TopLevelCount * 0.4f;
            }
        }
    }
}
