using Cudafy;

namespace EldaVan.FDTD
{
    /// <summary>
    /// The Cudafy attribute marks this struct for translation to GPU code, which is why its fields
    /// are plain numbers only.
    /// </summary>
    [Cudafy]
    public struct Source
    {
        public int X;
        public int Y;
        public int Z;
        public float Frequency;
        public float PressureAmplitude;
        public int InvokeAtGeneration;

        /// <summary>0: a sine of Frequency from InvokeAtGeneration on; 1: one impulse at InvokeAtGeneration.</summary>
        public int Type;

        /// <summary>Sets the values passed; a negative value (the default) leaves its field as it is.</summary>
        public void Mutate(int x = -1, int y = -1, int z = -1, float frequency = -1, float pressureAmplitude = -1, int type = -1)
        {
            // Zero passes the test, so 0 can be set; negative values cannot, and
            // InvokeAtGeneration is never set here. Called on a copy of the struct, this changes
            // only the copy.
            if (x >= 0) X = x;
            if (y >= 0) Y = y;
            if (z >= 0) Z = z;
            if (frequency >= 0) Frequency = frequency;
            if (pressureAmplitude >= 0) PressureAmplitude = pressureAmplitude;
            if (type >= 0) Type = type;
        }
    }
}
