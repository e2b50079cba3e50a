using System.Collections.Generic;

namespace LuaFramework
{
    /// <summary>
    /// Creates the game's state machines and keeps them, so it decides their lifetime.
    /// </summary>
    public class GameMachineManager : Manager
    {
        private List<GameStateMachine> m_machines = new List<GameStateMachine>();

        public GameStateMachine CreateMachine()
        {
            GameStateMachine machine = new GameStateMachine();
            m_machines.Add(machine);
            return machine;
        }
    }
}
