namespace CH.Regatron.HPPS.EnergyStorage.BatSimulation
{
    /// <summary>
    /// The states of a battery simulation and the transitions between them. A transition that the
    /// present state does not allow throws <see cref="BatterySimulationStateException"/>.
    /// SimulationWithoutScript and SimulationWithScript are the idle states of a loaded
    /// configuration: the mode the next run starts in, without or with the loaded script.
    /// </summary>
    public class StateMachine
    {
        public enum BatterySimulationState
        {
            NoConfiguration,
            SimulationWithoutScript,
            SimulationWithScript,
            Running,
            Paused
        }

        private BatterySimulationState m_state;
        private bool m_scriptLoaded;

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
            return BatterySimulationState.Running == m_state;
        }

        /// <summary>
        /// Running or paused.
        /// </summary>
        internal bool IsActive()
        {
            return IsRunning() || BatterySimulationState.Paused == m_state;
        }

        internal bool IsIdle()
        {
            return BatterySimulationState.SimulationWithoutScript == m_state ||
                   BatterySimulationState.SimulationWithScript == m_state;
        }

        /// <summary>
        /// The idle state that matches whether a script is loaded.
        /// </summary>
        internal BatterySimulationState IdleState()
        {
            return m_scriptLoaded ? BatterySimulationState.SimulationWithScript
                                  : BatterySimulationState.SimulationWithoutScript;
        }

        /// <summary>
        /// A configuration was loaded: from no configuration or an idle state to the idle state
        /// that matches the loaded script.
        /// </summary>
        internal void Configure()
        {
            if (IsActive())
            {
                throw new BatterySimulationStateException(m_state, IdleState());
            }
            m_state = IdleState();
        }

        /// <summary>
        /// A script was loaded: allowed while neither running nor paused; from an idle state to
        /// SimulationWithScript.
        /// </summary>
        internal void LoadScript()
        {
            if (IsActive())
            {
                throw new BatterySimulationStateException(m_state, BatterySimulationState.SimulationWithScript);
            }
            m_scriptLoaded = true;
            if (IsIdle())
            {
                m_state = BatterySimulationState.SimulationWithScript;
            }
        }

        /// <summary>
        /// Throws unless idle; desiredState names the state the caller is after.
        /// </summary>
        internal void CheckReady(BatterySimulationState desiredState)
        {
            if (!IsIdle())
            {
                throw new BatterySimulationStateException(m_state, desiredState);
            }
        }

        internal void Start()
        {
            CheckReady(BatterySimulationState.Running);
            m_state = BatterySimulationState.Running;
        }

        internal void Pause()
        {
            if (!IsRunning())
            {
                throw new BatterySimulationStateException(m_state, BatterySimulationState.Paused);
            }
            m_state = BatterySimulationState.Paused;
        }

        internal void Resume()
        {
            if (BatterySimulationState.Paused != m_state)
            {
                throw new BatterySimulationStateException(m_state, BatterySimulationState.Running);
            }
            m_state = BatterySimulationState.Running;
        }

        /// <summary>
        /// Back to the idle state of the loaded script from a running or paused simulation; false
        /// in any other state.
        /// </summary>
        internal bool Stop()
        {
            if (!IsActive())
            {
                return false;
            }
            m_state = IdleState();
            return true;
        }
    }
}
