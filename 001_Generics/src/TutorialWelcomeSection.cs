/// <summary>
/// Defines the two opening Welcome steps. The first is a dimmed screen with an idle chef and a
/// localized welcome popup, and it completes when the popup button is pressed. The second only
/// waits for the chef customization screen to close.
/// </summary>
public class TutorialWelcomeSection : TutorialSection
{
    /// <summary>
    /// The value "WlecomeChef" forms the identifier "Welcome_WlecomeChef", which is the string a
    /// saved step must match.
    /// </summary>
    const string WelcomeChef = "WlecomeChef";
    const string CloseCustomization = "CloseCustomization";

    public TutorialWelcomeSection(ITutorialStepFactoriesContainer factoriesContainer)
        : base(factoriesContainer)
    {
    }

    protected override ITutorialStepBuilder CreateStep(string name, ITutorialStepBuilder builder)
    {
        switch(name)
        {
            case WelcomeChef:
                builder.AddExtra(factoriesContainer.GetFactory<TutorialScreenDimmerExtraFactory>().MakeScreenDimmerExtra(null, StandardScreenDimPriority, 0.7f));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialChefExtraFactory>().MakeChefIdleExtra(StandardChefShowPriority));
                // This popup takes a title, body text and an upper-cased YAY button label.
                builder.AddExtra(factoriesContainer.GetFactory<TutorialPopupExtraFactory>().MakePopupExtra(TutorialPopupPositioner.TutorialPopupPlacment.Middle, I2.Loc.ScriptLocalization.TUTORIAL_SECTION_WELCOME.WELCOME_CHEF_TITLE, I2.Loc.ScriptLocalization.TUTORIAL_SECTION_WELCOME.WELCOME_CHEF_CONTENT, I2.Loc.ScriptLocalization.GENERAL.YAY.ToUpper(), StandardPopupShowPriority));
                builder.AddCondition(factoriesContainer.GetFactory<TutorialPressPopupButtonConditionFactory>().MakePressPopupButtonCondition());
                break;
            case CloseCustomization:
                builder.AddCondition(factoriesContainer.GetFactory<TutorialCustomizeChefCloseConditionFactory>().MakeCustomizeChefCloseCondition());
                break;
        }
        return builder;
    }

    protected override System.Collections.Generic.IEnumerable<string> StepNames =>
        new string[] { WelcomeChef, CloseCustomization };

    public override string Name => "Welcome";
}
