// Stands in for the Unity engine: only the base class that the scripts use.
namespace UnityEngine
{
	public class MonoBehaviour
	{
	}
}
