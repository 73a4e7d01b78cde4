// Stand-in for Unity's UnityEngine.Time: the host sets deltaTime each frame.
namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime;
    }
}
