/*
 * Creates the cookbook's section view models and links them through one subject. When any section
 * reports activation, its id is broadcast to every section through DisableSectionElements. Hiding
 * the popup first broadcasts -1.
 */
using System.Collections.Generic;
using UniRx;


public class CookbookPopupViewModel : BasePopupWithDisablingLayerViewModel
{
    private readonly FocusingCenter focusingCenter;
    private readonly IAudioManager audioManager;

    private readonly CookbookPopupModel model;

    private readonly Subject<int> sectionActivation = new Subject<int>();

    private RecipeCellViewModel curentlyActiveViewModel;
    private readonly List<RecipeCellViewModel> cellViewModels = new List<RecipeCellViewModel>();

    public CookbookPopupViewModel(CookbookPopupModel model, FocusingCenter focusingCenter, IAudioManager audioManager) : base(audioManager)
    {
        this.model = model;
        this.focusingCenter = focusingCenter;
        this.audioManager = audioManager;
    }


    public SectionViewModel CreateSectionViewModel(int sectionId)
    {
        SectionViewModel section = new SectionViewModel(sectionId, focusingCenter, audioManager);

        // Each section reports its activation, and every section created here receives the
        // broadcast id.
        section.SectionActivationStream.Subscribe(ActivateSection);
        sectionActivation.Subscribe(section.DisableSectionElements);

        return section;
    }

    public override void HidePopup()
    {
        if (!IsActive)
        {
            return;
        }

        // -1 is broadcast before hiding; the section ids come from prefab indices starting at 0,
        // so no section has that id.
        ActivateSection(-1);
        base.HidePopup();
    }

    public void ActivateSection(int sectionId)
    {
        sectionActivation.OnNext(sectionId);
    }

    public int NumberOfSections()
    {
        // This is fixed at one section.
        return 1;
    }

    public int NumberOfRows(int section)
    {
        // The row count equals the object count whatever section is passed.
        return model.Objects.Count;
    }
}
