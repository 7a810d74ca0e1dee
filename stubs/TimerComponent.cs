// Stand-in for the component's timer, which raises __xnTimer.OnTimer on its advised sinks.
namespace WelraVan.Stubs
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class TimerComponent : EventComponent
    {
        private Timer timer;

        public TimerComponent()
            : base(typeof(__xnTimer))
        {
        }

        /// <summary>
        /// Raises OnTimer every given number of milliseconds until Stop.
        /// </summary>
        public void Start(int milliseconds)
        {
            Stop();
            timer = new Timer(state => Point.Fire(sink => ((__xnTimer) sink).OnTimer()), null, milliseconds, milliseconds);
        }

        public void Stop()
        {
            timer?.Dispose();
            timer = null;
        }
    }
}
