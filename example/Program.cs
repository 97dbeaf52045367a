using System;
using System.Runtime.InteropServices;
using WelraVan;

// The runtime's part: read the _Event interface's attribute and create its provider for a component.
static TEvent Subscribe<TEvent>(object component)
{
    var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvent), typeof(ComEventInterfaceAttribute));
    return (TEvent)Activator.CreateInstance(attribute.EventProvider, component);
}

var dialog = new StandInComponent<__xnDialogs>();
var dialogEvents = Subscribe<__xnDialogs_Event>(dialog);
dialogEvents.add_InitDialog(hDlg => Console.WriteLine($"InitDialog: hDlg={hDlg}"));
dialogEvents.add_WMCommand((int hDlg, ref int wParam, ref int lParam) =>
{
    Console.WriteLine($"WMCommand: hDlg={hDlg} wParam={wParam} lParam={lParam}; handler writes 200, 300");
    wParam = 200;
    lParam = 300;
});
__xnDialogs_DialogOKEventHandler cancel = (ref bool bCancel) =>
{
    Console.WriteLine($"DialogOK, first handler: bCancel={bCancel}; writes True");
    bCancel = true;
};
dialogEvents.add_DialogOK(cancel);
dialogEvents.add_DialogOK((ref bool bCancel) => Console.WriteLine($"DialogOK, second handler: bCancel={bCancel}"));

dialog.Fire(sink => sink.InitDialog(1001));
int w = 10, l = 20;
dialog.Fire(sink => sink.WMCommand(1001, ref w, ref l));
Console.WriteLine($"back at the component: wParam={w} lParam={l}");
bool c = false;
dialog.Fire(sink => sink.DialogOK(ref c));
Console.WriteLine($"back at the component: bCancel={c}");
dialogEvents.remove_DialogOK(cancel);
c = false;
dialog.Fire(sink => sink.DialogOK(ref c));
Console.WriteLine($"after removing the first DialogOK handler, back at the component: bCancel={c}");

var timer = new StandInComponent<__xnTimer>();
var timerEvents = Subscribe<__xnTimer_Event>(timer);
int first = 0, second = 0;
timerEvents.add_OnTimer(() => first++);
timerEvents.add_OnTimer(() => second++);
for (int tick = 0; tick < 3; tick++)
{
    timer.Fire(sink => sink.OnTimer());
}
Console.WriteLine($"3 ticks fired: first handler received {first}, second handler received {second}");
