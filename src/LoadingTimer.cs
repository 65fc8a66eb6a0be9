/*
 * Plays loading sounds and, when the animation ends, hides the parent object and starts SoundObj's
 * audio, counting completions in a static counter shared by every instance.
 */
using UnityEngine;

public class LoadingTimer : MonoBehaviour {
    public GameObject SoundObj;
    public AudioClip Sound;
    private AudioSource Audio;

    public static int iterator = 0;

    void Start() {
        // Only exactly one earlier completion hides the parent at once; at two or more it stays
        // visible.
        if (iterator == 1) {
            gameObject.transform.parent.gameObject.SetActive(false);
        }
    }

	/// <summary>
	/// Caches the AudioSource that Sound2, SlowVolume and Stop use, so this must run before them.
	/// </summary>
	public void Sound1() {
        Audio = gameObject.GetComponent<AudioSource>();
        Audio.Play();
	}

    public void Sound2() {
        Audio.clip = Sound;
        Audio.Play();
    }

    public void SlowVolume() {
        Audio.volume=0.3f;
    }

    public void Stop() {
        Audio.Stop();
    }

    public void EndAnimation() {
        gameObject.transform.parent.gameObject.SetActive(false);
        SoundObj.SetActive(true);
        SoundObj.GetComponent<AudioSource>().Play();
        iterator++;
        print("MenuCall1");
    }
}
