namespace EldaVan
{
    public class RindelImpedanceEstimation
    {
        public enum AbsorberType
        {
            Porous,
            Membrane,
            Resonator
        }
    }
}
