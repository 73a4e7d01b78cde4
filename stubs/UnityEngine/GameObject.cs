// Stand-in for Unity's UnityEngine.GameObject: Find looks up a live object by name, active or not.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject : Object
    {
        private static readonly List<GameObject> All = new List<GameObject>();

        /// <summary>
        /// Fixed at construction here, while Unity lets a GameObject's name be set.
        /// </summary>
        public readonly string name;
        public readonly Transform transform = new Transform();

        public GameObject(string name)
        {
            this.name = name;
            All.Add(this);
        }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public static GameObject Find(string name)
        {
            All.RemoveAll(o => o == null);
            return All.FirstOrDefault(o => o.name == name);
        }
    }
}
