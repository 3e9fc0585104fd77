/*
 * Plain data component carrying the tracked object's ID, empty until set.
 */
using CalmeTro.ViewR.Data.Component;

namespace CalmeTro.ViewR.TrackedObjects
{
    public class TrackedObjectComponent : IComponent
    {
        public string ID { get; set; } = "";
    }
}
