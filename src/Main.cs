using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// The MonoBehaviour that Unity calls; it hands each call on to the StateMachine.
    /// </summary>
    public class Main : MonoBehaviour
    {
        private StateMachine StateMachine;

        public void Start()
        {
            StateMachine = new StateMachine();
            StateMachine.InitState();
        }

        public void Update()
        {
            StateMachine.OnUpdate(Time.deltaTime);
        }

        public void OnGUI()
        {
            StateMachine.OnGui();
        }

        public void OnApplicationQuit()
        {
            StateMachine.OnApplicationQuit();
        }

        public void OnDestroy()
        {
            StateMachine.OnDestroy();
        }
    }
}
