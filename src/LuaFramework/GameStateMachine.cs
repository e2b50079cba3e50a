namespace LuaFramework
{
    /// <summary>
    /// A state machine of the game, made by GameMachineManager.CreateMachine.
    /// </summary>
    public class GameStateMachine
    {
    }
}
