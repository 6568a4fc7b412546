/// <summary>
/// ID of the touch target in use; a touch exit (Salida) starts when it matches its own ID.
/// </summary>
public static class COLISION
{
    public static int ID;
}
