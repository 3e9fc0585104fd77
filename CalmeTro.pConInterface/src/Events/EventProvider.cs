/*
 * Keeps an in-memory list of planner-event handlers and dispatches fired events to them. Handlers
 * are added with RegisterEvent and this class offers no way to remove them. FireEvent first turns
 * entity event info into an array of DbEntityAdapter, then invokes, in registration order, every
 * handler registered for that event or for PlannerEvent.All.
 */
using System.Collections.Generic;
using System.Linq;
using CalmeTro.pConInterface.Entity;
using X3g.Plugin;
using EventType = X3g.Plugin.EventType;

namespace CalmeTro.pConInterface.Events
{
  internal class EventProvider : IEventProvider
  {
    private readonly List<EventPoolEntry> m_EventPool = new List<EventPoolEntry>();
    
    private class EventPoolEntry
    {
      public PlannerEvent PlannerEvent;
      public PlannerEventHandler PlannerEventHandler;
    }

    public void RegisterEvent(PlannerEvent plannerEvent, PlannerEventHandler plannerEventHandler)
    {
      m_EventPool.Add(new EventPoolEntry
      {
        PlannerEvent = plannerEvent,
        PlannerEventHandler = plannerEventHandler
      });
    }

    public void FireEvent(PlannerEvent plannerEvent, object args)
    {
      // Any other args object reaches the handlers unchanged.
      if(args is EntityEventInfo eventInfo)
        args = eventInfo.GetEntities().Select(x => new DbEntityAdapter(x)).ToArray();

      foreach (var pair in m_EventPool.Where(x => x.PlannerEvent == plannerEvent || x.PlannerEvent == PlannerEvent.All))
      {
        pair.PlannerEventHandler.Invoke(args);
      }
      
    }
  }
}
