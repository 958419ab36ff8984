/*
 * Checks that this class, used as the event sink, records callbacks in firing order when each
 * interface method is found by its DispId and invoked through reflection.
 */
#:package xunit.v3@3.2.2
#:project ../src/Interop.ACTIVEXLib.csproj
using System.Reflection;
using System.Runtime.InteropServices;
using ACTIVEXLib;
using Xunit;

public class EventTests : _IawsdcEvents
{
    List<string> got = [];
    public void OnComplete(uint ulReturnCode) => got.Add($"done {ulReturnCode}");
    public void OnProgress(uint ulProgress, uint ulGoal) => got.Add($"{ulProgress}/{ulGoal}");

    // No COM here: it plays the control, calling the sink by DispId as IDispatch would.
    void Fire(int id, params object[] args) => typeof(_IawsdcEvents).GetMethods()
        .Single(m => m.GetCustomAttribute<DispIdAttribute>()!.Value == id).Invoke(this, args);

    [Fact]
    public void SinkGetsEventsByDispId()
    {
        // The test passes only if DispId 2 resolves to OnProgress, which records "3/10".
        Fire(2, 3u, 10u);
        Fire(1, 7u);
        // Each firing adds one entry, so the sequence checks both the DispId mapping and the call
        // order.
        Assert.Equal(["3/10", "done 7"], got);
    }
}
