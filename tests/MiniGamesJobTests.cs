using System;
using System.Linq;
using UniRx;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;
using Assert = Xunit.Assert;

[Collection("Engine")]
public class MiniGamesJobTests
{
    readonly ITestOutputHelper output;
    public MiniGamesJobTests(ITestOutputHelper output) { this.output = output; }

    [Fact]
    public void Explore()
    {
        using (var run = GameRun.Start())
        {
            var cof = run.Resolve<CofManager>();
            var popups = run.Resolve<IPopupsManager>();
            var vm = popups.CofPopupViewModel;
            output.WriteLine("status " + cof.Status + " time " + cof.TimeToCof + " frame " + Time.frameCount);
            CofCookiesViewModel cookies = null; CofCookieViewModel cookie = null; CofBigReceiptViewModel big = null; CofReceiptViewModel receipt = null;
            CofSummaryViewModel summary = null; CofClaimViewModel claim = null; CofWelcomeViewModel welcome = null; bool ended = false;
            vm.ShowCookiesStream.Subscribe(x => { cookies = x; output.WriteLine("cookies " + Time.frameCount); });
            vm.UpdateCookieStream.Subscribe(x => { cookie = x; output.WriteLine("cookie " + Time.frameCount); });
            vm.ShowBigReceiptStream.Subscribe(x => { big = x; output.WriteLine("big " + Time.frameCount); });
            vm.UpdateReceiptStream.Subscribe(x => { receipt = x; output.WriteLine("receipt " + Time.frameCount); });
            vm.ShowSummaryStream.Subscribe(x => { summary = x; output.WriteLine("summary " + Time.frameCount); });
            vm.ShowClaimViewStream.Subscribe(x => { claim = x; output.WriteLine("claim " + Time.frameCount); });
            vm.ShowWelcomeViewStream.Subscribe(x => { welcome = x; output.WriteLine("welcome " + Time.frameCount); });
            vm.EndGameStream.Subscribe(_ => ended = true);
            cof.StartCofGame();
            output.WriteLine("until welcome: " + run.RunUntil(() => welcome != null, 600) + " " + Time.frameCount);
            var view = UnityEngine.Object.FindObjectOfType<CofPopupViewWrapper>();
            var cookiesView = typeof(CofPopupViewWrapper).BaseType.GetField("cookiesView", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(view);
            typeof(CofCookiesView).GetField("cookies", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .SetValue(cookiesView, Enumerable.Range(0, 3).Select(i => new GameObject("Cookie" + i).AddComponent<CofCookieSmallView>()).ToList());
            welcome.CreateButtonViewModel().OnTap();
            output.WriteLine("until cookies: " + run.RunUntil(() => cookies != null, 600) + " " + Time.frameCount);
            var bank = run.Resolve<Bank>();
            foreach (var c in new[] { 0, 2 }) {
              cookie = null;
              cookies.CreateCookieSmallViewModel(c, CofCookieSmallViewState.Active).CreateButtonViewModel().OnTap();
              output.WriteLine("until cookie: " + run.RunUntil(() => cookie != null, 600) + " " + Time.frameCount);
              run.RunFrames(100);
              big = null;
              cookie.CreateAndSetupDismissButtonViewModel().OnTap();
              run.RunFrames(100);
              if (c == 2) {
                output.WriteLine("big " + (big != null) + " stars " + bank.Stars);
                bank.AddStars(10);
                big.KillRoachButtonViewModel.OnTap();
                run.RunFrames(200);
                output.WriteLine("stars " + bank.Stars);
              }
            }
            summary = null;
            receipt.CreateExitButtonViewModel().OnTap();
            run.RunFrames(100);
            output.WriteLine("summary " + (summary != null));
            claim = null;
            summary.CreateExitButtonViewModel().OnTap();
            run.RunFrames(100);
            output.WriteLine("claim " + (claim != null));
            var mods = run.Resolve<ModifiersManager>();
            mods.ModifierAddStream.Subscribe(m => output.WriteLine("added " + m.ModifierType + " " + m.Value));
            for (int i = 0; i < 10 && !ended; i++) { claim.OnClick(); run.RunFrames(60); }
            output.WriteLine("ended " + ended + " active " + vm.IsActive + " status " + cof.Status + " " + cof.TimeToCof);
        }
    }
}
