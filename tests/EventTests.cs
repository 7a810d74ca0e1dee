namespace WelraVan.Tests
{
    using System.Collections.Generic;
    using System.Threading;
    using WelraVan.Stubs;
    using Xunit;

    public class EventTests
    {
        private const int Limit = 10000;

        [Fact]
        public void TimerTicksUntilHandlerRemovedAndStopped()
        {
            var timer = new TimerComponent();
            var events = ComEvents.Provider<__xnTimer_Event>(timer);
            int first = 0, second = 0;
            var firstTicked = new AutoResetEvent(false);
            var secondTicked = new AutoResetEvent(false);
            __xnTimer_OnTimerEventHandler firstHandler = () => { Interlocked.Increment(ref first); firstTicked.Set(); };
            __xnTimer_OnTimerEventHandler secondHandler = () => { Interlocked.Increment(ref second); secondTicked.Set(); };
            events.add_OnTimer(firstHandler);
            events.add_OnTimer(secondHandler);
            timer.Start(20);
            Assert.True(firstTicked.WaitOne(Limit) && firstTicked.WaitOne(Limit));

            events.remove_OnTimer(firstHandler);
            int ticksAtRemoval = Volatile.Read(ref first);
            Assert.True(secondTicked.WaitOne(Limit) && secondTicked.WaitOne(Limit) && secondTicked.WaitOne(Limit));
            Assert.Equal(ticksAtRemoval, Volatile.Read(ref first));

            events.remove_OnTimer(secondHandler);
            timer.Stop();
            secondTicked.Reset();
            Assert.False(secondTicked.WaitOne(200));
        }

        [Fact]
        public void DialogEventsInOrderAndCancel()
        {
            var dialog = new DialogComponent();
            var events = ComEvents.Provider<__xnDialogs_Event>(dialog);
            var seen = new List<string>();
            var windows = new HashSet<int>();
            events.add_InitDialog(h => { seen.Add("InitDialog"); windows.Add(h); });
            events.add_FolderChange(h => { seen.Add("FolderChange"); windows.Add(h); });
            events.add_TypeChange(h => { seen.Add("TypeChange"); windows.Add(h); });
            events.add_FileChange(h => { seen.Add("FileChange"); windows.Add(h); });
            events.add_WMCommand((int h, ref int wParam, ref int lParam) => { seen.Add("WMCommand " + wParam); windows.Add(h); });
            events.add_DialogOK((ref bool bCancel) => seen.Add("DialogOK " + bCancel));
            events.add_DialogClose(() => seen.Add("DialogClose"));

            Assert.True(dialog.Show());
            Assert.Equal(new[] { "InitDialog", "FolderChange", "TypeChange", "FileChange", "WMCommand 1", "DialogOK False", "DialogClose" }, seen);
            Assert.Single(windows);

            seen.Clear();
            events.add_DialogOK((ref bool bCancel) => bCancel = true);
            Assert.False(dialog.Show());
            Assert.DoesNotContain("DialogClose", seen);
            Assert.Equal(2, windows.Count);
        }

        [Fact]
        public void ProviderAddAndRemoveRules()
        {
            var dialog = new DialogComponent();
            var events = ComEvents.Provider<__xnDialogs_Event>(dialog);
            int first = 0, second = 0;
            __xnDialogs_InitDialogEventHandler firstHandler = h => first++;
            __xnDialogs_InitDialogEventHandler secondHandler = h => second++;

            events.remove_InitDialog(firstHandler);
            events.add_InitDialog(firstHandler);
            events.add_InitDialog(secondHandler);
            events.remove_InitDialog(h => { });
            events.remove_InitDialog(firstHandler);
            dialog.Show();
            Assert.Equal((0, 1), (first, second));

            events.remove_InitDialog(secondHandler);
            dialog.Show();
            Assert.Equal((0, 1), (first, second));

            events.add_InitDialog(firstHandler);
            events.add_InitDialog(firstHandler);
            dialog.Show();
            Assert.Equal(2, first);
            events.remove_InitDialog(firstHandler);
            dialog.Show();
            Assert.Equal(3, first);
            events.remove_InitDialog(firstHandler);
            dialog.Show();
            Assert.Equal(3, first);
        }
    }
}
