/*
 * Wraps a TFECurve as a combo box entry, reading its sequence number, name and general-enable flag
 * once in the constructor. ToString gives e.g. "3 | Ramp | True" for curve 3 named Ramp with
 * general enable on.
 */
using CH.Regatron.HPPS.TFE;

namespace SelvaTroAPIDotNet4WPFExample.SasSimulation
{
    public class TfeCurveItem
    {
        public TfeCurveItem(TFECurve curve)
        {
            TFECurve = curve;
            SeqNo = curve.GetSequenceNumber();
            CurveName = curve.GetSequenceName();
            IsSas = curve.GetGeneralEnable();
        }
        public uint SeqNo { get; private set; }
        public string CurveName { get; private set; }
        public bool IsSas { get; private set; }
        public TFECurve TFECurve { get; private set; }
        public override string ToString()
        {
            return $"{SeqNo} | {CurveName} | {IsSas}";
        }
    }
}
