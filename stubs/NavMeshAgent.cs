// Unity engine stand-in: the navigation agent.
namespace UnityEngine.AI;

public class NavMeshAgent : Component
{
    public float acceleration;
}
