// Stand-in for Unity's UnityEngine.MonoBehaviour: the host calls its Start, Update, OnGUI, OnApplicationQuit and OnDestroy.
namespace UnityEngine
{
    public class MonoBehaviour : Object
    {
    }
}
