// Stand-in for Unity's UnityEngine.SceneManagement.Scene.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public readonly string name;

        public Scene(string name)
        {
            this.name = name;
        }
    }
}
