// A stand-in for Unity: it prints what Unity would show and play.
namespace UnityEngine;

public record AudioClip(string name);

public class MonoBehaviour {
    public GameObject gameObject;

    public static void print(object message) => Console.WriteLine(message);
}

public class Transform : MonoBehaviour {
    public Transform parent;
}

public class AudioSource : MonoBehaviour {
    public AudioClip clip;
    public float volume { set => print("volume " + value); }
    public void Play() => print("play " + clip.name);
    public void Stop() => print("stop");
}

public class GameObject {
    public string name;
    public Transform transform = new();
    private MonoBehaviour[] components;

    public GameObject(string name, params MonoBehaviour[] components) {
        this.name = name;
        this.components = components;
        foreach (var component in components.Append(transform)) {
            component.gameObject = this;
        }
    }

    public void SetActive(bool value) => MonoBehaviour.print(name + (value ? " shown" : " hidden"));
    /// <summary>
    /// A missing component throws here, as First does, unlike Unity, which returns null.
    /// </summary>
    public T GetComponent<T>() => components.OfType<T>().First();
}
