// The one script of type T in the scene.
public static class SingletonForScripts<T>
{
    public static T Instance => UnityEngine.Object.FindObjectOfType<T>();
}
