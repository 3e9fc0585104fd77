/*
 * Connects two toolbar action keys to their work: one asks the process control to start the VR
 * viewer, the other forces an entity synchronization. Registration happens in the constructor, so
 * the actions respond only once this view model exists. Both handlers ignore the action arguments.
 */
using X3G_VR_Viewer.Actions;
using X3G_VR_Viewer.Entities;

namespace X3G_VR_Viewer.View
{
	public class ToolbarViewModel
	{
		private readonly IActionRegistry m_ActionRegistry;
		private readonly IProcessControl m_ProcessControl;
		private readonly IEntitySynchronizer m_EntitySynchronizer;

		public ToolbarViewModel(IActionRegistry actionRegistry, IProcessControl processControl, IEntitySynchronizer entitySynchronizer)
		{
			m_ActionRegistry = actionRegistry;
			m_ProcessControl = processControl;
			m_EntitySynchronizer = entitySynchronizer;

			m_ActionRegistry.Register("SYNEVEL::pConViewR::Start", HandleStartVR);
			m_ActionRegistry.Register("SYNEVEL::pConViewR::ForceSync", HandleForceSync);
		}

		private void HandleStartVR(object sender, ActionEventArgs e)
		{
			m_ProcessControl.StartVRProcess();
		}

		private void HandleForceSync(object sender, ActionEventArgs e)
		{
			m_EntitySynchronizer.ForceSync();
		}
	}
}
