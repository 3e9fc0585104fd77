/*
 * Translates host EventType values into the plugin's own PlannerEvent values, one case per
 * supported event, so the rest of the plugin can work with PlannerEvent alone.
 */
using X3g.Plugin;

namespace CalmeTro.pConInterface.Events
{
  public static class PlannerEventExtensions
  {
    /// <summary>
    /// Each case maps a host event to the PlannerEvent of the same name; for example,
    /// EventType.SceneLoaded yields PlannerEvent.SceneLoaded.
    /// </summary>
    public static PlannerEvent ToPlannerEvent(this EventType eventType)
    {
      switch (eventType)
      {
        case EventType.DocumentWillClear:
          return PlannerEvent.DocumentWillClear;
        case EventType.DocumentOpened:
          return PlannerEvent.DocumentOpened;
        case EventType.DocumentNew:
          return PlannerEvent.DocumentNew;
        case EventType.DocumentWillSave:
          return PlannerEvent.DocumentWillSave;
        case EventType.DocumentSaved:
          return PlannerEvent.DocumentSaved;
        case EventType.DocumentSelectionChanged:
          return PlannerEvent.DocumentSelectionChanged;
        case EventType.DocumentNameChanged:
          return PlannerEvent.DocumentNameChanged;
        case EventType.ApplicationWillTerminate:
          return PlannerEvent.ApplicationWillTerminate;
        case EventType.InteractionFinished:
          return PlannerEvent.InteractionFinished;
        case EventType.ApplicationReady:
          return PlannerEvent.ApplicationReady;
        case EventType.DocumentEntitiesAdded:
          return PlannerEvent.DocumentEntitiesAdded;
        case EventType.LayerDataChanged:
          return PlannerEvent.LayerDataChanged;
        case EventType.EntitiesAdded:
          return PlannerEvent.EntitiesAdded;
        case EventType.SceneLoaded:
          return PlannerEvent.SceneLoaded;
        // Any host event type not listed throws ArgumentOutOfRangeException carrying the offending
        // value, so callers that convert arbitrary host events must catch it or filter first.
        default:
          throw new System.ArgumentOutOfRangeException(nameof(eventType), eventType, null);
      }
    }
  }
}
