/// <summary>
/// Declares no members of its own, so all its behaviour comes from MovableObject.
/// </summary>
public class Character : MovableObject
{
}
