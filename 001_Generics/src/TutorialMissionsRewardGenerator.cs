/// <summary>
/// Tutorial reward source that ignores the mission type and always returns a one-star reward. The
/// reward is built through the modifiers factory from localized star texts, the star icon path and
/// the StarsReward modifier type.
/// </summary>
public class TutorialMissionsRewardGenerator : IMissionsRewardGenerator
{
    private IModifiersFactory modifiersFactory;

    private Modifier nextReward;

    public TutorialMissionsRewardGenerator(IModifiersFactory modifiersFactory)
    {
        this.modifiersFactory = modifiersFactory;
    }

    private Modifier CreateStarsModifier(double value)
    {
        // Packs the localized name, the name-with-value text, the description, the icon resource
        // path and the given value into the record the factory consumes.
        ModifierSaveLoadData saveLoadData = new ModifierSaveLoadData(
            I2.Loc.ScriptLocalization.REWARDS_NAMES.STARS,
            I2.Loc.ScriptLocalization.REWARDS_NAMES_WITH_VALUES.STARS,
            I2.Loc.ScriptLocalization.REWARDS_DESCRIPTIONS.STARS,
            "ModifiersIcons/icon_star", 
            value, 1, 
            ModifierType.StarsReward,
            false);

        return modifiersFactory.CreateStarsModifier(saveLoadData);
    }

    public Modifier GetReward(MissionType missionType)
    {
        return CreateStarsModifier(1);
    }
}
