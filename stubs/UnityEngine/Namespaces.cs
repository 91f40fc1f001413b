// Stand-in for the Unity engine: namespaces that the scripts name in using lines and use nothing from.
namespace UnityEngine.UI
{
}

namespace UnityEngine.EventSystems
{
}

namespace UnityEngine.SceneManagement
{
}
