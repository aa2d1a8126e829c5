using UnityEngine;

public class SoundManager : MonoBehaviour
{
    // One sound for each SoundState, in its order.
    public AudioSource[] sounds;

    public void PlaySound(GameManager.SoundState state)
    {
        sounds[(int)state].Play();
    }
}
