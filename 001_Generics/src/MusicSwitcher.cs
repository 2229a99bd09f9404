/*
 * Chooses background music from the current country and from a popup's visibility, sending Sound
 * requests into the audio manager's music stream. Dependencies arrive through injection, but
 * nothing plays until Initialize is called. While the popup is shown, its own theme replaces the
 * country theme, and when the popup closes the current country's theme is sent again. A pending
 * country change only sends a dim signal; this class never starts the new country's theme itself.
 */
using System;
using UniRx;
using Zenject;

public class MusicSwitcher
{
    ITravelAgency travelAgency;
    IAudioManager audioManager;
    IPopupsManager popupsMananger;

    [Inject]
    public MusicSwitcher(ITravelAgency travelAgency, IAudioManager audioManager, IPopupsManager popupsMananger)
    {
        this.travelAgency = travelAgency;
        this.audioManager = audioManager;
        this.popupsMananger = popupsMananger;
    }

    public void Initialize()
    {
        popupsMananger.CofPopupViewModel.PopupActiveStream.Subscribe(ToggleCofMusic);
        PlayThemeForCountry(travelAgency.CurrentCountry);
        travelAgency.WillChangeCountryStream.Subscribe((_) =>
        {
            OnCountryChange();
        });
    }

    void ToggleCofMusic(bool isActive)
    {
        if (isActive)
        {
            Sound theme = new Sound("Audio/Music/theme_cof");
            audioManager.MusicPlayingObserver.OnNext(theme);
        }
        else
        {
            PlayThemeForCountry(travelAgency.CurrentCountry);
        }
    }

    void PlayThemeForCountry(Country country)
    {
        Sound theme;

        switch (country)
        {
            case Country.italy:
                theme = new Sound("Audio/Music/theme_italy");
                break;

            case Country.usa:
                theme = new Sound("Audio/Music/theme_usa");
                break;

            case Country.china:
                theme = new Sound("Audio/Music/theme_china");
                break;

            // Any country other than italy, usa and china throws, both during Initialize and when
            // the popup closes.
            default:
                throw new ArgumentOutOfRangeException();
        }

        audioManager.MusicPlayingObserver.OnNext(theme);
    }

    void OnCountryChange()
    {
        audioManager.MusicDimmObserver.OnNext(Unit.Default);
    }
}
