/// <summary>
/// Base type of every manager on the GameManager object.
/// </summary>
public class Manager : Base
{
}
