namespace EldaVan.FDTD
{
    using System;
    using Cudafy;
    using Cudafy.Host;

    /// <summary>
    /// One step in one launch of CalcKernel, then RecordKernel for the microphones; solid cells are rigid; with SimConfig.DoMur
    /// the grid's outer faces absorb.
    /// Staggering as in SimpleCalc: p at cell centres, horiz / vert / zData at the cell's +x / +y / +z face.
    /// </summary>
    public class FDTDCalcGpu : ICalc
    {
        private static Type[] Types = { typeof(FDTDCalcGpu), typeof(KindExtent), typeof(GridSettings), typeof(Source), typeof(MicrophoneStruct) };

        private readonly CSimulationSpace _simulationSpace;
        private readonly GPGPU _gpu;
        private readonly SimConfig _simConfig;
        private int _generation;
        private float _elapsedTimeInMilliseconds;

        public FDTDCalcGpu(GPGPU gpu, CSimulationSpace simulationSpace, SimConfig simConfig)
        {
            _gpu = gpu;
            _simulationSpace = simulationSpace;
            _simConfig = simConfig;
            _gpu.LoadModule(SuperCudafier.Cudafy(Types));
        }

        public event GenerationChangedEventHandler GenerationChanged;

        public float ElapsedTimeInMilliseconds
        {
            get { return _elapsedTimeInMilliseconds; }
        }

        public int Generation
        {
            get
            {
                return _generation;
            }
            set
            {
                _generation = value;
                OnGenerationChanged(value);
            }
        }

        public void Execute()
        {
            CSimulationSpace s = _simulationSpace;
            CSoundField f = s.TheSoundField;
            object[] args =
            {
                s.DevTheGridSettingsArray, _simConfig.DoMur ? 1 : 0, f.DevP, f.DevHorizontalSpeeds, f.DevVerticalSpeeds, f.DevZSpeeds,
                s.TheWalls.DevMaterialData, s.KindE, s.DevTheSources, s.DevTheMicrophoneStructs, s.Generation
            };
            _gpu.StartTimer();
            _gpu.Launch(s._blocks, s._threads, nameof(CalcKernel), args);
            MicrophoneStruct[] mics = s.DevTheMicrophoneStructs;
            _gpu.Launch(new dim3(1), new dim3(Math.Max(1, mics.Length)), nameof(RecordKernel), f.DevP, mics, s.DevRecordings, s.Generation);
            _elapsedTimeInMilliseconds = _gpu.StopTimer();
            Generation = s.NextGeneration();
        }

        protected virtual void OnGenerationChanged(int generation)
        {
            GenerationChanged?.Invoke(this, generation);
        }

        /// <summary>
        /// The thread's (x, y) column: its velocities, then its pressure and the sources in it. Threads run one after another,
        /// x fastest, so column (x, y) runs after (x − 1, y) and (x, y − 1) and before (x + 1, y) and (x, y + 1): its velocities
        /// read those later columns' pressures before they change, and its pressure reads the earlier columns' velocities after
        /// they changed, which is the exact leapfrog step. With doMur = 1 the cells of the grid's outer layer take Mur's first-order
        /// condition p_b' = p_i + K·(p_i' − p_b), K = MurCoefficient1, from their nearest inner cell i (diagonal at edges and
        /// corners); i's thread writes them just after updating p_i, when it holds p_i before and after.
        /// </summary>
        [Cudafy]
        private static void CalcKernel(GThread thread, GridSettings[] devGridAr, int doMur, float[,,] p, float[,,] horiz, float[,,] vert,
            float[,,] zData, byte[,,] mat, KindExtent ex, Source[] srcs, MicrophoneStruct[] mics, int generation)
        {
            int x = thread.blockIdx.x * thread.blockDim.x + thread.threadIdx.x;
            int y = thread.blockIdx.y * thread.blockDim.y + thread.threadIdx.y;
            if (x >= ex.X || y >= ex.Y)
            {
                return;
            }
            GridSettings g = devGridAr[0];
            for (int z = 0; z < ex.Z; z++)
            {
                bool air = mat[x, y, z] == 0;
                horiz[x, y, z] = air && x + 1 < ex.X && mat[x + 1, y, z] == 0 ? horiz[x, y, z] - g.CU * (p[x + 1, y, z] - p[x, y, z]) : 0;
                vert[x, y, z] = air && y + 1 < ex.Y && mat[x, y + 1, z] == 0 ? vert[x, y, z] - g.CU * (p[x, y + 1, z] - p[x, y, z]) : 0;
                zData[x, y, z] = air && z + 1 < ex.Z && mat[x, y, z + 1] == 0 ? zData[x, y, z] - g.CU * (p[x, y, z + 1] - p[x, y, z]) : 0;
            }
            for (int z = 0; z < ex.Z; z++)
            {
                bool inner = x > 0 && y > 0 && z > 0 && x < ex.X - 1 && y < ex.Y - 1 && z < ex.Z - 1;
                if (mat[x, y, z] != 0 || (doMur == 1 && !inner))
                {
                    continue;
                }
                float old = p[x, y, z];
                p[x, y, z] = old - g.CP * (horiz[x, y, z] - (x > 0 ? horiz[x - 1, y, z] : 0) + vert[x, y, z] - (y > 0 ? vert[x, y - 1, z] : 0)
                    + zData[x, y, z] - (z > 0 ? zData[x, y, z - 1] : 0));
                for (int dx = -1; doMur == 1 && dx <= 1; dx++)
                for (int dy = -1; dy <= 1; dy++)
                for (int dz = -1; dz <= 1; dz++)
                {
                    int bx = x + dx, by = y + dy, bz = z + dz;
                    if ((dx != 0 || dy != 0 || dz != 0) && (dx == 0 || bx == 0 || bx == ex.X - 1) && (dy == 0 || by == 0 || by == ex.Y - 1)
                        && (dz == 0 || bz == 0 || bz == ex.Z - 1) && mat[bx, by, bz] == 0)
                    {
                        p[bx, by, bz] = old + g.MurCoefficient1 * (p[x, y, z] - p[bx, by, bz]);
                    }
                }
            }
            for (int i = 0; i < srcs.Length; i++)
            {
                Source s = srcs[i];
                if (s.X == x && s.Y == y && (s.Type == 0 ? generation >= s.InvokeAtGeneration : generation == s.InvokeAtGeneration))
                {
                    p[x, y, s.Z] += s.Type == 0 ? s.PressureAmplitude * (float)Math.Sin(2 * Math.PI * s.Frequency * generation * g.DT) : s.PressureAmplitude;
                }
            }
        }

        /// <summary>One thread per microphone: the pressure at its cell into recordings[m, generation].</summary>
        [Cudafy]
        private static void RecordKernel(GThread thread, float[,,] p, MicrophoneStruct[] mics, float[,] recordings, int generation)
        {
            int m = thread.threadIdx.x;
            if (m < mics.Length)
            {
                recordings[m, generation] = p[mics[m].X, mics[m].Y, mics[m].Z];
            }
        }
    }
}
