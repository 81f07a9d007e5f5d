/// <summary>
/// Actor size classes, declared smallest to largest, so their values run 0 to 5.
/// </summary>
public enum ActorSize
{
    Tiny,
    VerySmall,
    Small,
    Normal,
    Big,
    Huge
}
