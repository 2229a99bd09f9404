/*
 * Shows frames per second on a TextMeshPro label. It counts frames until at least one second of
 * frame time has built up, then prints the count and starts again. It also sets the target frame
 * rate to 60.
 */
using TMPro;
using UnityEngine;

public class FPSLabel : MonoBehaviour {
    TextMeshProUGUI textLabel;
    float timer;
    int framesCounter;

    void Awake() {
        textLabel = GetComponent<TextMeshProUGUI>();

        ResetVariables();

        Application.targetFrameRate = 60;
    }

    void ResetVariables() {
        timer = 0.0f;
        framesCounter = 0;
    }

    void Update() {
        timer += Time.deltaTime;
        framesCounter++;

        if (timer >= 1.0f) {
            DisplayFps();
        }
    }

    void DisplayFps() {
        textLabel.text = string.Format("FPS: {0}", framesCounter.ToString());

        framesCounter = 0;
        timer = 0.0f;
    }
}
