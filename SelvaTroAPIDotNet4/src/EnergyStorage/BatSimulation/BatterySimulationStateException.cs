/*
 * Exception that records both the state a battery simulation was in and the state a refused call
 * aimed for; StateMachine throws it, and its constructor is internal.
 */
using System;

namespace CH.Regatron.HPPS.EnergyStorage.BatSimulation
{
    /// <summary>
    /// Thrown for a battery simulation call that its present state does not allow.
    /// </summary>
    public class BatterySimulationStateException : Exception
    {
        /// <summary>
        /// The message names only the actual state; DesiredSimulationState carries the other.
        /// </summary>
        internal BatterySimulationStateException(StateMachine.BatterySimulationState actualState,
                                                 StateMachine.BatterySimulationState desiredState)
            : base(String.Format("Not possible in state {0}", actualState))
        {
            ActualSimulationState = actualState;
            DesiredSimulationState = desiredState;
        }

        public StateMachine.BatterySimulationState ActualSimulationState { get; private set; }

        public StateMachine.BatterySimulationState DesiredSimulationState { get; private set; }
    }
}
