// Stand-in for Unity's UnityEngine.Transform: only the parent link.
namespace UnityEngine
{
    public class Transform
    {
        public Transform parent { get; private set; }

        public void SetParent(Transform value)
        {
            parent = value;
        }
    }
}
