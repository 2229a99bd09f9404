public interface IAudioPlayerBalancer
{
	void PlaySound(ISound sound);

	void InterruptSound(ISound sound);

	void SetSoundVolume(float soundVolume);
}
