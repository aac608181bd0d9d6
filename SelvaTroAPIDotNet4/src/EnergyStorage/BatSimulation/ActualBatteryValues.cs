namespace CH.Regatron.HPPS.EnergyStorage.BatSimulation
{
    /// <summary>
    /// The values of a battery simulation at one moment.
    /// </summary>
    public class ActualBatteryValues
    {
        public enum BatteryChargingState
        {
            Charging,
            Discharging,
            Idle
        }

        /// <summary>Actual output voltage of the device (V).</summary>
        public double VoltageOutput { get; internal set; }

        /// <summary>Actual output current of the device (A); positive while discharging.</summary>
        public double ActualCurrent { get; internal set; }

        /// <summary>Charge held (Ah).</summary>
        public double ChargeCount { get; internal set; }

        /// <summary>Capacity (Ah).</summary>
        public double MaximumCapacity { get; internal set; }

        /// <summary>Charge held as a fraction 0…1 of the capacity.</summary>
        public double StateOfCharge { get; internal set; }

        /// <summary>Why the last simulation stopped by itself; empty otherwise.</summary>
        public string CutoffInformation { get; internal set; }

        public BatteryChargingState ChargingState { get; internal set; }
    }
}
