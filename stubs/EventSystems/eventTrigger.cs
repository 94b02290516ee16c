// Stand-in for Unity's EventTrigger, not the engine: the host sends the pointer messages itself.
namespace UnityEngine.EventSystems
{
    public class EventTrigger : Component
    {
    }
}
