public interface ITutorialStepExtraCreator
{
    ITutorialExtraHandler CreateShow(ITutorialStepExtra extra);

    ITutorialExtraHandler CreateHide(ITutorialStepExtra extra);
}
