namespace EldaVan.FDTD
{
    using System;
    using Cudafy;
    using Cudafy.Host;

    /// <summary>
    /// One step in two launches of SimpleCalcKernel: the velocities, then the pressure, the sources and the microphones.
    /// Staggering: p[x, y, z] at the cell's centre; horiz, vert and zSpeeds [x, y, z] at the cell's +x, +y and +z face; the
    /// grid's outer faces are rigid (the +faces' slots stay 0, the −faces have none). A face between an air cell and a solid
    /// one reacts locally with the wall's impedance Z (from α = abs[material byte]): its velocity is p_air / Z along the air
    /// cell's outward normal.
    /// </summary>
    public class SimpleCalc : ICalc
    {
        private static Type[] Types = { typeof(SimpleCalc), typeof(KindExtent), typeof(GridSettings), typeof(Source), typeof(MicrophoneStruct) };

        private readonly CSimulationSpace _simulationSpace;
        private readonly GPGPU _gpu;
        private readonly CudafyModule _thisModule;
        private float _elapsedTimeInMilliseconds;

        public SimpleCalc(GPGPU gpu, CSimulationSpace simulationSpace)
        {
            _gpu = gpu;
            _simulationSpace = simulationSpace;
            _thisModule = SuperCudafier.Cudafy(Types);
            _gpu.LoadModule(_thisModule);
        }

        public float ElapsedTimeInMilliseconds
        {
            get { return _elapsedTimeInMilliseconds; }
        }

        public void Execute()
        {
            CSimulationSpace s = _simulationSpace;
            CSoundField f = s.TheSoundField;
            object[] args =
            {
                f.DevP, f.DevHorizontalSpeeds, f.DevVerticalSpeeds, f.DevZSpeeds, s.KindE, s.DevTheGridSettingsArray, (byte)0, s.DevTheSources,
                s.DevTheMicrophoneStructs, s.DevRecordings, s.TheWalls.DevMaterialData, s.TheWalls.DevAdjacentSurfaces, s.DevAbsorption, s.Generation
            };
            _gpu.StartTimer();
            _gpu.Launch(s._blocks, s._threads, nameof(SimpleCalcKernel), args);
            args[6] = (byte)1;
            _gpu.Launch(s._blocks, s._threads, nameof(SimpleCalcKernel), args);
            _elapsedTimeInMilliseconds = _gpu.StopTimer();
            s.NextGeneration();
        }

        /// <summary>Runs both parts of a step on the host, block by block and thread by thread (x fastest), as a launch would.</summary>
        private void ManualLaunch(dim3 blocks, dim3 threads, float[,,] devP, float[,,] devHoriz, float[,,] devVert, float[,,] devZSpeeds,
            KindExtent kindE, GridSettings[] devGridSettingsArray, Source[] devSources, MicrophoneStruct[] devMicrophones, float[,] devRecordings,
            byte[,,] devMaterialData, byte[,,] devAdjacentSurfaces, float[] devAbsorption, int generation)
        {
            for (byte part = 0; part < 2; part++)
            for (int by = 0; by < blocks.y; by++)
            for (int bx = 0; bx < blocks.x; bx++)
            for (int ty = 0; ty < threads.y; ty++)
            for (int tx = 0; tx < threads.x; tx++)
            {
                var thread = new GThread { blockIdx = new dim3(bx, by), threadIdx = new dim3(tx, ty), blockDim = threads, gridDim = blocks };
                SimpleCalcKernel(thread, devP, devHoriz, devVert, devZSpeeds, kindE, devGridSettingsArray, part, devSources, devMicrophones,
                    devRecordings, devMaterialData, devAdjacentSurfaces, devAbsorption, generation);
            }
        }

        /// <summary>Part 0: the velocities of the thread's (x, y) column; part 1: its pressure, sources and microphones.</summary>
        [Cudafy]
        private static void SimpleCalcKernel(GThread thread, float[,,] p, float[,,] horiz, float[,,] vert, float[,,] zSpeeds, KindExtent ex,
            GridSettings[] devGridAr, byte emulatingPart, Source[] srcs, MicrophoneStruct[] mics, float[,] recordings, byte[,,] mat, byte[,,] adj,
            float[] abs, int generation)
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
                if (emulatingPart == 0)
                {
                    horiz[x, y, z] = x + 1 == ex.X ? 0 : FaceSpeed(horiz[x, y, z], p[x, y, z], p[x + 1, y, z], mat[x, y, z], mat[x + 1, y, z], adj[x, y, z], adj[x + 1, y, z], 1, abs, g);
                    vert[x, y, z] = y + 1 == ex.Y ? 0 : FaceSpeed(vert[x, y, z], p[x, y, z], p[x, y + 1, z], mat[x, y, z], mat[x, y + 1, z], adj[x, y, z], adj[x, y + 1, z], 3, abs, g);
                    zSpeeds[x, y, z] = z + 1 == ex.Z ? 0 : FaceSpeed(zSpeeds[x, y, z], p[x, y, z], p[x, y, z + 1], mat[x, y, z], mat[x, y, z + 1], adj[x, y, z], adj[x, y, z + 1], 5, abs, g);
                }
                else if (mat[x, y, z] == 0)
                {
                    p[x, y, z] -= g.CP * (horiz[x, y, z] - (x > 0 ? horiz[x - 1, y, z] : 0) + vert[x, y, z] - (y > 0 ? vert[x, y - 1, z] : 0)
                        + zSpeeds[x, y, z] - (z > 0 ? zSpeeds[x, y, z - 1] : 0));
                }
            }
            if (emulatingPart == 1)
            {
                for (int i = 0; i < srcs.Length; i++)
                {
                    Source s = srcs[i];
                    if (s.X == x && s.Y == y && (s.Type == 0 ? generation >= s.InvokeAtGeneration : generation == s.InvokeAtGeneration))
                    {
                        p[x, y, s.Z] += s.Type == 0 ? s.PressureAmplitude * (float)Math.Sin(2 * Math.PI * s.Frequency * generation * g.DT) : s.PressureAmplitude;
                    }
                }
                for (int m = 0; m < mics.Length; m++)
                {
                    if (mics[m].X == x && mics[m].Y == y)
                    {
                        recordings[m, generation] = p[x, y, mics[m].Z];
                    }
                }
            }
        }

        /// <summary>
        /// The new velocity of the face between a lower cell 0 and an upper cell 1 (plusBit: cell 0's +axis bit in adj, cell 1's
        /// −axis bit is plusBit − 1): from the pressure gradient between air cells, p / Z outward from an air cell onto a solid one.
        /// </summary>
        [Cudafy]
        private static float FaceSpeed(float u, float p0, float p1, byte mat0, byte mat1, byte adj0, byte adj1, int plusBit, float[] abs, GridSettings g)
        {
            if (mat0 == 0 && mat1 == 0)
            {
                return u - g.CU * (p1 - p0);
            }
            if (mat0 == 0 && ((adj0 >> plusBit) & 1) != 0)
            {
                return p0 * Admittance(abs[mat1], g);
            }
            if (mat1 == 0 && ((adj1 >> (plusBit - 1)) & 1) != 0)
            {
                return -p1 * Admittance(abs[mat0], g);
            }
            return 0;
        }

        /// <summary>1 / Z, Z = ρc·(1 + √(1 − α)) / (1 − √(1 − α)): 0 for a rigid wall (α = 0), 1 / ρc for α = 1.</summary>
        [Cudafy]
        private static float Admittance(float alpha, GridSettings g)
        {
            float r = (float)Math.Sqrt(1 - alpha);
            return (1 - r) / ((1 + r) * g.Impedance);
        }
    }
}
