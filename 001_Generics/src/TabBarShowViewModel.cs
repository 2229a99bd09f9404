/*
 * Turns additions and removals of CutValueModifier or SliceAndDice modifiers in ModifiersManager
 * into true and false on ModifierChangeStream, which TabBarShowView uses to hide or show the tab
 * bar.
 */
using System;
using UniRx;

public class TabBarShowViewModel
{
    private readonly Subject<bool> modifierChangeSubject = new Subject<bool>();
    public IObservable<bool> ModifierChangeStream => modifierChangeSubject.AsObservable();

    public TabBarShowViewModel(ModifiersManager modifiersManager)
    {
        // Each matching add emits true, so adding both types sends true twice and the view slides
        // down twice.
        modifiersManager.ModifierAddStream.Where(x => IsModifierCutValueOrSliceAndDice(x))
            .Subscribe(_ =>
            {
                ModifierChange(true);
            });
        modifiersManager.ModifierRemoveStream.Where(x => IsModifierCutValueOrSliceAndDice(x))
            .Subscribe(_ =>
            {
                ModifierChange(false);
            });
    }

    private bool IsModifierCutValueOrSliceAndDice(Modifier modifier)
    {
        return modifier is CutValueModifier || modifier is SliceAndDice;
    }

    private void ModifierChange(bool added)
    {
        modifierChangeSubject.OnNext(added);
    }
}
