public interface IWhatsCookingStoryMapper
{
    string StoryForModifier(Modifier modifier);
}
