/// <summary>
/// Energy state shared with the banners and the stress relief.
/// </summary>
public static class Energia
{
    public static bool cas2;
    public static int s;
}
