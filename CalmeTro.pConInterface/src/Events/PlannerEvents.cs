/*
 * Planner lifecycle and document event kinds used with the event provider, plus a final All
 * member. The handler delegate receives an untyped argument.
 */
namespace CalmeTro.pConInterface.Events
{
    public enum PlannerEvent
    {
        DocumentWillClear,
        DocumentOpened,
        DocumentNew,
        DocumentWillSave,
        DocumentSaved,
        DocumentSelectionChanged,
        DocumentNameChanged,
        ApplicationWillTerminate,
        ApplicationReady,
        InteractionFinished,
        DocumentEntitiesAdded,
        LayerDataChanged,
        EntitiesAdded,
        SceneLoaded,
        
        All
    }
    
    public delegate void PlannerEventHandler(object args);
}
