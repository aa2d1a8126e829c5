/// <summary>
/// Sound states; each value indexes SoundManager's sounds array, UPGRADESOUND at 0.
/// </summary>
public class GameManager
{
    public enum SoundState { UPGRADESOUND }
}
