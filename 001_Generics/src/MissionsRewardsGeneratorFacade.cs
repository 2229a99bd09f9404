/*
 * Chooses which reward generator serves missions. While the tutorial's missions are not over it
 * hands out tutorial rewards, and once the tutorial stream fires it switches to random rewards;
 * GetReward simply forwards to whichever generator is current.
 */
using UniRx;

public class MissionsRewardsGeneratorFacade : IMissionsRewardGenerator
{
    private IMissionsRewardGenerator currentMissionsRewardGenerator;
    private RandomMissionsRewardGenerator randomMissionsRewardGenerator;
    private TutorialMissionsRewardGenerator tutorialMissionsRewardGenerator;

    public MissionsRewardsGeneratorFacade(ModifiersFactory modifiersFactory,
                                          ModifiersBuilder modifiersBuilder,
                                          ITutorialProgress tutorialProgress)
    {
        this.randomMissionsRewardGenerator = new RandomMissionsRewardGenerator(modifiersBuilder);
        this.tutorialMissionsRewardGenerator = new TutorialMissionsRewardGenerator(modifiersFactory);

        if (!tutorialProgress.AreMissionsOver)
        {
            // If the stream emits, the random generator replaces the tutorial one for all later
            // GetReward calls.
            tutorialProgress.TutorialAfterMissionStream.Subscribe(_ =>
            {
                StartRandomMissionsRewards();
            });
            StartTutorialRewards();
        }
        else
        {
            StartRandomMissionsRewards();
        }
    }

    private void StartTutorialRewards()
    {
        currentMissionsRewardGenerator = tutorialMissionsRewardGenerator;
    }

    private void StartRandomMissionsRewards()
    {
        currentMissionsRewardGenerator = randomMissionsRewardGenerator;
    }

    public Modifier GetReward(MissionType missionType)
    {
        return currentMissionsRewardGenerator.GetReward(missionType);
    }
}
