/// <summary>
/// A singleton built by its static field initializer, whose MainCharacter the scene is expected to
/// set.
/// </summary>
public class UnitControlManager
{
    public static UnitControlManager Instance = new UnitControlManager();

    public Character MainCharacter;
}
