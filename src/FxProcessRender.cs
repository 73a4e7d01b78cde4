/*
 * Drives an effect over time. OnUpdate starts it once, turns accumulated time into Progress over
 * the process duration, lets the subclass update, and ends it after SetNeedDestroy.
 */
namespace GameLogic
{
    public abstract class FxProcessRender
    {
        protected readonly FxProcess Process;
        protected float Progress;
        private float Time;
        private bool Started;
        private bool NeedDestroy;

        protected FxProcessRender(FxProcess process)
        {
            Process = process;
        }

        protected void SetNeedDestroy()
        {
            NeedDestroy = true;
        }

        public abstract void OnStartProcess();

        public abstract void OnUpdateProcess(float elapse);

        public abstract void OnDestroyProcess();

        /// <summary>
        /// Starts the render on the first call; returns false once it has ended.
        /// </summary>
        public bool OnUpdate(float elapse)
        {
            if (!Started)
            {
                Started = true;
                OnStartProcess();
            }
            Time += elapse;
            // Progress is not clamped: with a duration of 0.5, after 0.6 seconds it is 1.2.
            Progress = Time / Process.Duration;
            OnUpdateProcess(elapse);
            // Once destroy has been requested, OnDestroyProcess runs again on every later call, so
            // stop updating as soon as this returns false.
            if (NeedDestroy)
            {
                OnDestroyProcess();
            }
            return !NeedDestroy;
        }
    }
}
