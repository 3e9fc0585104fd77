/*
 * Contract for registering planner-event handlers and firing events to every matching handler.
 */
using X3g.Plugin;

namespace CalmeTro.pConInterface.Events
{
  public interface IEventProvider
  {
    void RegisterEvent(PlannerEvent plannerEvent, PlannerEventHandler plannerEventHandler);

    void FireEvent(PlannerEvent plannerEvent, object args);
  }
}
