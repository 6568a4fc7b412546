/// <summary>
/// Control state: INs is set when a new game starts.
/// </summary>
public static class Control
{
    public static bool INs;
}
