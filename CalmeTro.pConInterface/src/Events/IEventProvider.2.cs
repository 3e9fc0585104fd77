/*
 * Registers handlers for planner events and fires events with an arbitrary argument object.
 */
namespace CalmeTro.pConInterface.Events
{
    public interface IEventProvider
    {
        void RegisterEvent(PlannerEvent plannerEvent, PlannerEventHandler plannerEventHandler);
        void FireEvent(PlannerEvent plannerEvent, object args);
    }
}
