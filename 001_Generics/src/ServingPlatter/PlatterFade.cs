/*
 * Fades every child sprite renderer from opaque to transparent over fadeDuration while the reward
 * object is hidden, or restores them to white. FadeSprites schedules FadeSmoothly repeatedly at
 * the fixed delta interval and FinishFading once after fadeDuration. SetNormalColor cancels both
 * and shows the reward again.
 */
using UnityEngine;
using Zenject;

namespace ServingPlatter
{
	public class PlatterFade : MonoBehaviour
	{
		[SerializeField] float       fadeDuration;
		[SerializeField] GameObject  reward;
		float                        startTime;
		float progress;
		SpriteRenderer[]             spriteRenderers;
		TimeManager timeManager;

		void Awake()
		{
			spriteRenderers = GetComponentsInChildren<SpriteRenderer>();
		}

		[Inject]
		public void ConstructWithInjection(TimeManager timeManager)
		{
			this.timeManager = timeManager;
		}

		public void FadeSprites()
		{
			startTime = Time.time;
			reward.SetActive(false);
			InvokeRepeating("FadeSmoothly", 0f, timeManager.FixedDeltaTime);
			Invoke("FinishFading", fadeDuration);
		}

		void FadeSmoothly()
		{
			// Elapsed game time over fadeDuration: 0.25 s of a 1 s fade gives alpha 0.75.
			progress = (Time.time - startTime) / fadeDuration;
			for (int i = 0; i < spriteRenderers.Length; i++)
			{
				spriteRenderers[i].color = new Color(1, 1, 1, 1f-progress);
			}
		}

		public void Hide()
		{
			for (int i = 0; i < spriteRenderers.Length; i++)
			{
				spriteRenderers[i].color = new Color(1,1,1, 0f);
			}
		}

		void FinishFading()
		{
			CancelInvoke("FadeSmoothly");
			Hide();
		}

		public void SetNormalColor()
		{
			reward.SetActive(true);
			CancelInvoke("FadeSmoothly");
			CancelInvoke("FinishFading");
			for (int i = 0; i < spriteRenderers.Length; i++)
			{
				spriteRenderers[i].color = Color.white;
			}
		}
	}
}
