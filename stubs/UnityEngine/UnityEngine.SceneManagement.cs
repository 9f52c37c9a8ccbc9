// Stand-in for the engine's UnityEngine.SceneManagement namespace: not the engine. Scene is here
// only as the value type that PersistentScene stands for.
namespace UnityEngine.SceneManagement
{
    public struct Scene { }
}
