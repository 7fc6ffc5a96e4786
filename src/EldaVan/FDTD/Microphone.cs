namespace EldaVan.FDTD
{
    public struct MicrophoneStruct
    {
    }

    public class Microphone
    {
    }
}
