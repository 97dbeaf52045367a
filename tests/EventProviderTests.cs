using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Xunit;

namespace WelraVan.Tests
{
    public class EventProviderTests
    {
        // Creates the provider as the runtime does: from the _Event interface's attribute, for a component.
        private static TEvent Subscribe<TEvent>(object component)
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvent), typeof(ComEventInterfaceAttribute));
            return (TEvent)Activator.CreateInstance(attribute.EventProvider, component);
        }

        [Fact]
        public void EachDialogEventReachesItsOwnHandlerAlone()
        {
            var dialog = new StandInComponent<__xnDialogs>();
            var events = Subscribe<__xnDialogs_Event>(dialog);
            var received = new List<string>();
            events.add_WMCommand((int hDlg, ref int wParam, ref int lParam) => received.Add("WMCommand " + hDlg));
            events.add_InitDialog(hDlg => received.Add("InitDialog " + hDlg));
            events.add_FileChange(hDlg => received.Add("FileChange " + hDlg));
            events.add_FolderChange(hDlg => received.Add("FolderChange " + hDlg));
            events.add_DialogOK((ref bool bCancel) => received.Add("DialogOK"));
            events.add_TypeChange(hDlg => received.Add("TypeChange " + hDlg));
            events.add_DialogClose(() => received.Add("DialogClose"));
            int w = 0, l = 0;
            bool c = false;
            var fires = new (Action<__xnDialogs> Fire, string Expected)[]
            {
                (sink => sink.WMCommand(11, ref w, ref l), "WMCommand 11"),
                (sink => sink.InitDialog(12), "InitDialog 12"),
                (sink => sink.FileChange(13), "FileChange 13"),
                (sink => sink.FolderChange(14), "FolderChange 14"),
                (sink => sink.DialogOK(ref c), "DialogOK"),
                (sink => sink.TypeChange(16), "TypeChange 16"),
                (sink => sink.DialogClose(), "DialogClose"),
            };
            foreach (var fire in fires)
            {
                received.Clear();
                dialog.Fire(fire.Fire);
                Assert.Equal(new[] { fire.Expected }, received);
            }
        }

        [Fact]
        public void RefValuesWrittenByHandlersGoBackToTheComponent()
        {
            var dialog = new StandInComponent<__xnDialogs>();
            var events = Subscribe<__xnDialogs_Event>(dialog);
            events.add_WMCommand((int hDlg, ref int wParam, ref int lParam) => { wParam += 1; lParam = hDlg; });
            bool seenBySecond = false;
            events.add_DialogOK((ref bool bCancel) => bCancel = true);
            events.add_DialogOK((ref bool bCancel) => seenBySecond = bCancel);
            int w = 41, l = 0;
            dialog.Fire(sink => sink.WMCommand(7, ref w, ref l));
            bool c = false;
            dialog.Fire(sink => sink.DialogOK(ref c));
            Assert.Equal((42, 7), (w, l));
            Assert.True(c);
            Assert.True(seenBySecond);
        }

        [Fact]
        public void RemoveDetachesOnlyTheFirstMatchingHelper()
        {
            var dialog = new StandInComponent<__xnDialogs>();
            var events = Subscribe<__xnDialogs_Event>(dialog);
            int calls = 0, closes = 0;
            __xnDialogs_InitDialogEventHandler handler = hDlg => calls++;
            events.remove_InitDialog(handler);
            events.add_InitDialog(handler);
            events.add_DialogClose(() => closes++);
            events.add_InitDialog(handler);
            events.remove_InitDialog(hDlg => calls++);
            events.remove_TypeChange(hDlg => calls++);
            Assert.Equal(new[] { 1, 2, 3 }, dialog.Cookies);
            events.remove_InitDialog(handler);
            Assert.Equal(new[] { 2, 3 }, dialog.Cookies);
            dialog.Fire(sink => sink.InitDialog(1));
            dialog.Fire(sink => sink.DialogClose());
            Assert.Equal((1, 1), (calls, closes));
        }

        [Fact]
        public void FirstAddThrowsWhenTheComponentLacksTheConnectionPoint()
        {
            var timer = new StandInComponent<__xnTimer>();
            var events = Subscribe<__xnDialogs_Event>(timer);
            var error = Assert.Throws<COMException>(() => events.add_DialogClose(() => { }));
            Assert.Equal(unchecked((int)0x80040200), error.ErrorCode);
            Assert.Empty(timer.Cookies);
        }

        [Fact]
        public void LastRemovalAndDisposeUnadviseEverySinkBeforeTheRelease()
        {
            var dialog = new StandInComponent<__xnDialogs>();
            var events = Subscribe<__xnDialogs_Event>(dialog);
            ((IDisposable)events).Dispose();
            __xnDialogs_FileChangeEventHandler handler = hDlg => { };
            events.add_FileChange(handler);
            Assert.Throws<PlatformNotSupportedException>(() => events.remove_FileChange(handler));
            Assert.Empty(dialog.Cookies);

            dialog = new StandInComponent<__xnDialogs>();
            events = Subscribe<__xnDialogs_Event>(dialog);
            events.add_FileChange(handler);
            events.add_DialogClose(() => { });
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)events).Dispose());
            Assert.Empty(dialog.Cookies);
        }

        [Fact]
        public void EachTickReachesEverySubscription()
        {
            var timer = new StandInComponent<__xnTimer>();
            var events = Subscribe<__xnTimer_Event>(timer);
            int ticks = 0, others = 0;
            __xnTimer_OnTimerEventHandler handler = () => ticks++;
            events.add_OnTimer(handler);
            events.add_OnTimer(handler);
            events.add_OnTimer(() => others++);
            timer.Fire(sink => sink.OnTimer());
            events.remove_OnTimer(handler);
            timer.Fire(sink => sink.OnTimer());
            Assert.Equal((3, 2), (ticks, others));
        }

        [Fact]
        public void TimerDisposeUnadvisesEverySinkBeforeTheRelease()
        {
            var timer = new StandInComponent<__xnTimer>();
            var events = Subscribe<__xnTimer_Event>(timer);
            events.add_OnTimer(() => { });
            events.add_OnTimer(() => { });
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)events).Dispose());
            Assert.Empty(timer.Cookies);
        }
    }
}
