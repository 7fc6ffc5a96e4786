/*
 * Describes a microphone by its grid cell and flattens a set of microphones into the plain structs
 * that can be handed to the device.
 */
using System.Linq;
using Cudafy;

namespace EldaVan.FDTD
{
    [Cudafy]
    public struct MicrophoneStruct
    {
        public int X;
        public int Y;
        public int Z;
    }

    public class Microphone
    {
        /// <summary>This microphone's row of the recordings, as of the last CSimulationSpace.GetRecordings().</summary>
        public float[] DevRecordings;

        public Microphone(int x, int y, int z)
        {
            InnerMicrophoneStruct = new MicrophoneStruct { X = x, Y = y, Z = z };
        }

        public MicrophoneStruct InnerMicrophoneStruct { get; set; }

        internal static MicrophoneStruct[] ProduceInnerMicrophonesArray(Microphone[] datas)
        {
            // Input order is kept, so element m of the result belongs to microphone m. A null
            // entry throws.
            return datas.Select(m => m.InnerMicrophoneStruct).ToArray();
        }
    }
}
