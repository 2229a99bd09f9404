using System;
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;
[Collection("Engine")]
public class ZzProbeAcct
{
    readonly ITestOutputHelper o; public ZzProbeAcct(ITestOutputHelper o) { this.o = o; }
    [Fact]
    public void Probe()
    {
        using (var run = GameRun.Start())
        {
            run.RunFrames(30);
            foreach (var t in UnityEngine.Object.FindObjectsOfType<TMPro.TMP_Text>())
            {
                var views = t.GetComponentsInParent<MonoBehaviour>(true).Where(m => m.GetType().Name.EndsWith("View") || m.GetType().Name.Contains("View`")).Select(m => m.GetType().Name).Take(2);
                o.WriteLine(t.name + " [" + string.Join(",", views) + "] '" + t.text + "'");
            }
        }
    }
}
