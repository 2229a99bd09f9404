public interface IMusicPlayer
{
	void PlayMusic(ISound music);

	void SetSoundVolume(float soundVolume);
}
