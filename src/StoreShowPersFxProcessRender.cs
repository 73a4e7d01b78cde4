/*
 * An FX render that stores its controller and process, does nothing on start or destroy, and asks
 * the base class to destroy it once Progress goes past 1.
 */
using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// Does nothing but end its own process once Progress passes 1.
    /// </summary>
    public class StoreShowPersFxProcessRender : FxProcessRender
    {
        private readonly IPuzzleFxController PuzzleFxController;
        private readonly DialogShowPersFxProcess DialogShowPersFxProcess;

        public StoreShowPersFxProcessRender(IPuzzleFxController puzzleFxController, DialogShowPersFxProcess fxProcess)
            : base(fxProcess)
        {
            PuzzleFxController = puzzleFxController;
            DialogShowPersFxProcess = fxProcess;
        }

        public override void OnStartProcess()
        {
        }

        public override void OnUpdateProcess(float elapse)
        {
            // Strictly greater, so a Progress of exactly 1 still survives that update.
            if (Progress > 1)
            {
                SetNeedDestroy();
            }
        }

        public override void OnDestroyProcess()
        {
        }
    }
}
