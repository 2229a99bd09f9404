using System.IO;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// One xUnit collection runs its tests serially, so engine starts never overlap.
/// </summary>
[Collection("Engine")]
public class StartTests
{
    readonly ITestOutputHelper output;
    public StartTests(ITestOutputHelper output) { this.output = output; }

    // Start the game, upgrade the chefery as its cell would, wait for the autosave; start again on that save.
    [Fact]
    public void StartTheGameAndStartAgainOnTheSaveItWrote()
    {
        int level;
        var clock = System.Diagnostics.Stopwatch.StartNew();
        using (var run = GameRun.Start())
        {
            output.WriteLine("first start: main scene up after " + run.StartFrames + " frames, " + clock.Elapsed.TotalSeconds + " s");
            GameRun.UpgradeChefery(run.Container);
            level = run.Resolve<CheferyManager>().CheferyLevel;
            Assert.Equal(2, level);
            var shared = Path.Combine(run.SavesFolder, "sharedGameSave");
            // Leaving before the save exists gives the second start nothing to load.
            Assert.True(run.RunUntil(() => File.Exists(shared), 4000), "no autosave");
            output.WriteLine("autosave at frame " + UnityEngine.Time.frameCount + ", " + clock.Elapsed.TotalSeconds + " s");
        }
        clock.Restart();
        // keepData reuses the first run's data, so the level checked below should come from its
        // autosave.
        using (var run = GameRun.Start(keepData: true))
        {
            output.WriteLine("second start: main scene up after " + run.StartFrames + " frames, " + clock.Elapsed.TotalSeconds + " s");
            Assert.Equal(level, run.Resolve<CheferyManager>().CheferyLevel);
        }
    }
}
