namespace CH.Regatron.HPPS.EnergyStorage.BatSimulation
{
    /// <summary>
    /// The states of a battery simulation and the transitions between them. A transition that the
    /// present state does not allow throws <see cref="BatterySimulationStateException"/>.
    /// </summary>
    public class StateMachine
    {
        public enum BatterySimulationState
        {
            NoConfiguration,
            Ready,
            SimulationWithoutScript,
            SimulationWithScript,
            Paused
        }

        private BatterySimulationState m_state;
        private BatterySimulationState m_pausedState;

        internal StateMachine()
        {
            m_state = BatterySimulationState.NoConfiguration;
        }

        internal BatterySimulationState GetState()
        {
            return m_state;
        }

        internal bool IsRunning()
        {
            return BatterySimulationState.SimulationWithoutScript == m_state ||
                   BatterySimulationState.SimulationWithScript == m_state;
        }

        /// <summary>
        /// A configuration was loaded: from no configuration or ready to ready.
        /// </summary>
        internal void Configure()
        {
            if (BatterySimulationState.NoConfiguration != m_state && BatterySimulationState.Ready != m_state)
            {
                throw new BatterySimulationStateException(m_state, BatterySimulationState.Ready);
            }
            m_state = BatterySimulationState.Ready;
        }

        /// <summary>
        /// Throws unless ready; desiredState names the state the caller is after.
        /// </summary>
        internal void CheckReady(BatterySimulationState desiredState)
        {
            if (BatterySimulationState.Ready != m_state)
            {
                throw new BatterySimulationStateException(m_state, desiredState);
            }
        }

        internal void Start(bool withScript)
        {
            BatterySimulationState desiredState = withScript ? BatterySimulationState.SimulationWithScript
                                                             : BatterySimulationState.SimulationWithoutScript;
            CheckReady(desiredState);
            m_state = desiredState;
        }

        internal void Pause()
        {
            if (!IsRunning())
            {
                throw new BatterySimulationStateException(m_state, BatterySimulationState.Paused);
            }
            m_pausedState = m_state;
            m_state = BatterySimulationState.Paused;
        }

        internal void Resume()
        {
            if (BatterySimulationState.Paused != m_state)
            {
                throw new BatterySimulationStateException(m_state, BatterySimulationState.SimulationWithoutScript);
            }
            m_state = m_pausedState;
        }

        /// <summary>
        /// The script ran out of commands; the simulation goes on without it.
        /// </summary>
        internal void EndScript()
        {
            m_state = BatterySimulationState.SimulationWithoutScript;
        }

        /// <summary>
        /// Back to ready from a running or paused simulation; false in any other state.
        /// </summary>
        internal bool Stop()
        {
            if (!IsRunning() && BatterySimulationState.Paused != m_state)
            {
                return false;
            }
            m_state = BatterySimulationState.Ready;
            return true;
        }
    }
}
