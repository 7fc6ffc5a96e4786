/*
 * Owns the device memory of one simulation: the sound field, the material byte per cell, grid
 * settings, sources, microphone positions, a 256-entry absorption table and a [microphone,
 * generation] recordings buffer. Each setter copies its host array to the device, reallocating
 * when the length changes. The Dev getters hand kernels the device arrays after checking they are
 * still allocated. Advancing Generation doubles the recordings as needed, keeping earlier samples,
 * and raises GenerationChanged. Reset clears the field and the recordings, and FreeGPUMemory or
 * Dispose releases every device array.
 */
using System;
using System.Linq;
using Cudafy;
using Cudafy.Host;
using EldaVan.Material;

namespace EldaVan.FDTD
{
    /// <summary>
    /// The grid on the device: sound field, walls, grid settings, sources, microphones, absorption per material,
    /// recordings [microphone, generation] and the generation.
    /// </summary>
    public class CSimulationSpace : IDisposable
    {
        /// <summary>
        /// Recordings start at 1024 generations per microphone and double from there. Reaching
        /// generation 3000 grows them to 2048 and then to 4096.
        /// </summary>
        private static readonly int RecordingsInitialLength = 1024;

        public KindExtent KindE;
        public CSoundField TheSoundField;
        public Wall<byte> TheWalls;

        /// <summary>One thread per (x, y) column of the grid.</summary>
        internal dim3 _blocks;
        internal dim3 _threads;

        private readonly GPGPU _gpu;
        private GridSettings[] _theGridSettingsArray;
        private GridSettings[] _devTheGridSettingsArray;
        private Source[] _theSources;
        private Source[] _devTheSources;
        private Microphone[] _theMicrophones;
        private MicrophoneStruct[] _devTheMicrophoneStructs;
        private float[] _devAbsorption;
        private WallAbsorberAssociations _wallAbsorberAssociations;
        private int _recordingsLength;
        private float[,] _devRecordings;
        private float[,] _recordings;
        private int _generation;

        public CSimulationSpace(GPGPU gpu, KindExtent kindE)
        {
            _gpu = gpu;
            KindE = kindE;
            TheSoundField = new CSoundField(gpu, kindE);
            TheWalls = new Wall<byte>(gpu, kindE, 0);
            // Rounds up so the grid's edges get threads. With BlockDim 8 and X = 50, seven blocks
            // give 56 threads, and the kernels return early for x ≥ 50.
            _blocks = new dim3(Toolbox.RoundUpDiv(kindE.X, CudaSettings.BlockDim), Toolbox.RoundUpDiv(kindE.Y, CudaSettings.BlockDim));
            _threads = new dim3(CudaSettings.BlockDim, CudaSettings.BlockDim);
            // These go through the setters so that the device copies and the recordings buffer
            // exist as soon as the constructor returns.
            TheGridSettingsArray = new GridSettings[1];
            TheSources = new Source[0];
            TheMicrophones = new Microphone[0];
            // One entry per possible material byte value; byte 0 is air.
            _devAbsorption = gpu.Allocate<float>(256);
        }

        public event GenerationChangedEventHandler GenerationChanged;

        /// <summary>
        /// Only element 0 is read, both here and in CalcKernel.
        /// </summary>
        public GridSettings GridSettings { get { return _theGridSettingsArray[0]; } }

        public float DT { get { return GridSettings.DT; } }

        public GridSettings[] TheGridSettingsArray
        {
            set
            {
                _theGridSettingsArray = value;
                UpdateToGPU(value, ref _devTheGridSettingsArray);
            }
        }

        public Source[] TheSources
        {
            set
            {
                _theSources = value;
                CopyToGPU(value, ref _devTheSources);
            }
        }

        /// <summary>Sets the microphones and makes new, zeroed recordings for them.</summary>
        public Microphone[] TheMicrophones
        {
            set
            {
                _theMicrophones = value;
                CopyToGPU(Microphone.ProduceInnerMicrophonesArray(value), ref _devTheMicrophoneStructs);
                // Any recorded samples are discarded. The new buffer is sized past the current
                // generation: at generation 1500 the length doubles once, from 1024 to 2048.
                FreeIfOnDevice(_devRecordings);
                _recordingsLength = RecordingsInitialLength;
                // Uses <= so that the current generation itself has a slot. Generation 1024 gives
                // a length of 2048.
                while (_recordingsLength <= _generation)
                {
                    _recordingsLength *= 2;
                }
                _devRecordings = _gpu.Allocate<float>(value.Length, _recordingsLength);
            }
        }

        public GridSettings[] DevTheGridSettingsArray { get { return MemoryNotOnGPUOrNotInitializedException.Check(_gpu, _devTheGridSettingsArray); } }

        public Source[] DevTheSources { get { return MemoryNotOnGPUOrNotInitializedException.Check(_gpu, _devTheSources); } }

        public MicrophoneStruct[] DevTheMicrophoneStructs { get { return MemoryNotOnGPUOrNotInitializedException.Check(_gpu, _devTheMicrophoneStructs); } }

        /// <summary>Absorption coefficient α per material byte (0: air, or no absorber).</summary>
        public float[] DevAbsorption { get { return MemoryNotOnGPUOrNotInitializedException.Check(_gpu, _devAbsorption); } }

        /// <summary>Pressure at each microphone [microphone, generation].</summary>
        public float[,] DevRecordings { get { return MemoryNotOnGPUOrNotInitializedException.Check(_gpu, _devRecordings); } }

        public int RecordingsLength { get { return _recordingsLength; } }

        /// <summary>Setting it makes room for its recordings and raises GenerationChanged.</summary>
        public int Generation
        {
            get
            {
                return _generation;
            }
            set
            {
                _generation = value;
                // Uses >= so that index Generation stays inside each row for RecordKernel's write
                // to recordings[m, generation]. Each pass doubles the length.
                while (_generation >= _recordingsLength)
                {
                    GrowRecordings();
                }
                OnGenerationChanged(value);
            }
        }

        /// <summary>Sets each material's α to the mean of its absorber's four band coefficients (0 without one).</summary>
        public WallAbsorberAssociations WallAbsorberAssociations
        {
            get
            {
                return _wallAbsorberAssociations;
            }
            set
            {
                _wallAbsorberAssociations = value;
                // Rebuilt from zeros on every assignment, so byte 0, unmapped bytes and null
                // mappings all get α = 0.
                var absorption = new float[256];
                for (int i = 0; value != null && i < value.AbsorberMappings.Count; i++)
                {
                    if (value.AbsorberMappings[i] != null)
                    {
                        BandCoefficients bands = value.AbsorberMappings[i].AbsorberCoefficients.ToBandCoefficients();
                        // Mapping i belongs to material byte i + 1, because byte 0 is air. For
                        // example, band values 0.1, 0.3, 0.5 and 0.7 give 0.4.
                        SetAbsorptionValueAt(absorption, i + 1, (bands.Alpha125HzBand + bands.Alpha250HzBand + bands.Alpha500HzBand + bands.Alpha1000HzBand) / 4);
                    }
                }
                // The whole 256-entry table is copied each time, replacing every earlier value on
                // the device.
                _gpu.CopyToDevice(absorption, DevAbsorption);
            }
        }

        public Source GetSource(int index)
        {
            return _theSources[index];
        }

        public Microphone GetMicrophone(int index)
        {
            return _theMicrophones[index];
        }

        /// <summary>Writes each cell's MaterialByte into TheWalls.</summary>
        public void SetMaterialFrom(MaterialModel materialModel)
        {
            foreach (Cell cell in materialModel.Cells)
            {
                TheWalls[cell.Position.X, cell.Position.Y, cell.Position.Z] = cell.MaterialByte;
            }
        }

        /// <summary>Copies the recordings to the host, and each microphone's row into its DevRecordings.</summary>
        public float[,] GetRecordings()
        {
            // Makes a new host array on each call. The rows are stored microphone after
            // microphone, so row m starts m × length floats in.
            _recordings = new float[_theMicrophones.Length, _recordingsLength];
            _gpu.CopyFromDevice(DevRecordings, _recordings);
            for (int m = 0; m < _theMicrophones.Length; m++)
            {
                _theMicrophones[m].DevRecordings = new float[_recordingsLength];
                // Buffer.BlockCopy counts bytes, hence the sizeof(float) factors. Each microphone
                // gets its own full-length copy, including slots past the current generation.
                Buffer.BlockCopy(_recordings, m * _recordingsLength * sizeof(float), _theMicrophones[m].DevRecordings, 0, _recordingsLength * sizeof(float));
            }
            return _recordings;
        }

        public int NextGeneration()
        {
            // Assigns through the setter, so the buffer grows and GenerationChanged fires before
            // the new value is returned.
            Generation = _generation + 1;
            return _generation;
        }

        /// <summary>Clears the field and the recordings, and sets the generation to 0.</summary>
        public void Reset()
        {
            TheSoundField.Clear();
            // Zeroes the device recordings but keeps their current length. Generation = 0 then
            // raises GenerationChanged.
            _gpu.Set(DevRecordings);
            Generation = 0;
        }

        public void FreeGPUMemory()
        {
            TheSoundField.FreeGPUMemory();
            TheWalls.FreeGPUMemory();
            FreeIfOnDevice(_devTheGridSettingsArray);
            FreeIfOnDevice(_devTheSources);
            FreeIfOnDevice(_devTheMicrophoneStructs);
            FreeIfOnDevice(_devAbsorption);
            FreeIfOnDevice(_devRecordings);
        }

        public void Dispose()
        {
            FreeGPUMemory();
        }

        protected virtual void OnGenerationChanged(int generation)
        {
            GenerationChanged?.Invoke(this, generation);
        }

        private void UpdateToGPU(GridSettings[] gridSettingsArray, ref GridSettings[] devGridSettingsArray)
        {
            CopyToGPU(gridSettingsArray, ref devGridSettingsArray);
        }

        /// <summary>Copies host to dev, first making dev anew unless it is device memory of host's length.</summary>
        private void CopyToGPU<T>(T[] host, ref T[] dev)
        {
            // Reallocates when dev is not a device array or has a different length; otherwise it
            // overwrites dev in place. dev is passed by ref so the caller's field receives the new
            // array.
            if (!_gpu.IsOnDevice(dev) || dev.Length != host.Length)
            {
                FreeIfOnDevice(dev);
                dev = _gpu.Allocate<T>(host.Length);
            }
            _gpu.CopyToDevice(host, dev);
        }

        private void SetAbsorptionValueAt(float[] absorption, int materialByte, float value)
        {
            absorption[materialByte] = value;
        }

        /// <summary>Doubles the recordings' length, keeping what they hold.</summary>
        private void GrowRecordings()
        {
            // Row m of the old buffer (length floats starting at m × length) goes to the start of
            // row m in the doubled buffer (at m × 2·length). For example, length 1024 and m = 1
            // copies floats 1024..2047 to 2048..3071.
            int microphones = _theMicrophones.Length, length = _recordingsLength;
            var old = new float[microphones, length];
            var grown = new float[microphones, 2 * length];
            _gpu.CopyFromDevice(DevRecordings, old);
            for (int m = 0; m < microphones; m++)
            {
                Buffer.BlockCopy(old, m * length * sizeof(float), grown, m * 2 * length * sizeof(float), length * sizeof(float));
            }
            // The old buffer is freed only after its contents are safely on the host.
            _gpu.Free(_devRecordings);
            _recordingsLength = 2 * length;
            _devRecordings = _gpu.Allocate<float>(microphones, _recordingsLength);
            _gpu.CopyToDevice(grown, _devRecordings);
        }

        /// <summary>
        /// Takes object so it works for arrays of any rank and element type. Arrays that IsOnDevice
        /// does not report are left alone.
        /// </summary>
        private void FreeIfOnDevice(object devArray)
        {
            if (_gpu.IsOnDevice(devArray))
            {
                _gpu.Free(devArray);
            }
        }
    }
}
