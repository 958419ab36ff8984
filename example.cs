#:project src/Interop.ACTIVEXLib.csproj
using System.Reflection;
using System.Runtime.InteropServices;
using ACTIVEXLib;

var sink = new Sink();
// No COM here: it plays the control, calling the sink by DispId as IDispatch would.
void Fire(int id, params object[] args) => typeof(_IawsdcEvents).GetMethods()
    .Single(m => m.GetCustomAttribute<DispIdAttribute>()!.Value == id).Invoke(sink, args);
Fire(2, 50u, 100u);
Fire(1, 0u);

class Sink : _IawsdcEvents
{
    public void OnComplete(uint ulReturnCode) => Console.WriteLine($"complete: {ulReturnCode}");
    public void OnProgress(uint ulProgress, uint ulGoal) => Console.WriteLine($"progress: {ulProgress}/{ulGoal}");
}
