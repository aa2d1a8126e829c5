/*
 * Counts saved civilians, adding one on every civilianSaved call; starts at zero.
 */
using UnityEngine;

public class LevelManager : MonoBehaviour
{
    public int saved;

    public void civilianSaved()
    {
        saved++;
    }
}
