/*
 * Runs the FDTD calculators on a CUDA device. NewSpace builds an air grid with one impulse source
 * and the given microphones, and Run calls Execute once per step. P and Recording copy the
 * pressure field and the microphone trace back to the host. The tests check the arrival time at a
 * microphone and that Execute matches hand-launched kernels. They also check that SimpleCalc and
 * FDTDCalcGpu agree, that walls absorb by their α, that Mur edges absorb, and that SuperCudafier
 * replaces text. Each test disposes its space through using.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cudafy;
using Cudafy.Host;
using EldaVan.FDTD;
using Xunit;

namespace EldaVan.Tests
{
    public class CalcTests
    {
        private const float Dx = 0.1f;

        private static GPGPU Gpu
        {
            // Each access asks CudafyHost for the CUDA device anew.
            get { return CudafyHost.GetDevice(eGPUType.Cuda); }
        }

        /// <summary>A space of x·y·z air cells, DX = 0.1 m, with one impulse of 1 Pa at generation 0 and the microphones given.</summary>
        private static CSimulationSpace NewSpace(int x, int y, int z, int[] impulseAt, params Microphone[] microphones)
        {
            var space = new CSimulationSpace(Gpu, new KindExtent(x, y, z));
            var settings = new GridSettings();
            settings.Setup(Dx);
            space.TheGridSettingsArray = new[] { settings };
            space.TheSources = new[] { new Source { X = impulseAt[0], Y = impulseAt[1], Z = impulseAt[2], PressureAmplitude = 1, Type = 1 } };
            space.TheMicrophones = microphones;
            return space;
        }

        private static float[,,] P(CSimulationSpace space)
        {
            var p = new float[space.KindE.X, space.KindE.Y, space.KindE.Z];
            Gpu.CopyFromDevice(space.TheSoundField.DevP, p);
            return p;
        }

        private static float[] Recording(CSimulationSpace space, int steps)
        {
            // Recordings hold one row per microphone; only the first microphone's first steps are
            // returned.
            var recordings = new float[1, space.RecordingsLength];
            Gpu.CopyFromDevice(space.DevRecordings, recordings);
            return Enumerable.Range(0, steps).Select(i => recordings[0, i]).ToArray();
        }

        private static void Run(ICalc_Accessor calc, int steps)
        {
            for (int i = 0; i < steps; i++)
            {
                calc.Execute();
            }
        }

        private static SimpleCalc_Accessor NewSimpleCalc(CSimulationSpace space)
        {
            return SimpleCalc_Accessor.AttachShadow(new SimpleCalc(Gpu, space));
        }

        [Fact]
        public void ImpulseReachesMicrophoneAfterTravelTime()
        {
            using (CSimulationSpace space = NewSpace(16, 16, 16, new[] { 4, 8, 8 }, new Microphone(12, 8, 8)))
            {
                Run(NewSimpleCalc(space), 24);

                float[] recording = Recording(space, 24);
                float peak = recording.Max(v => Math.Abs(v));
                // Arrival is the first step whose magnitude reaches 20% of the peak, converted to
                // seconds with DT.
                float arrival = Array.FindIndex(recording, v => Math.Abs(v) >= 0.2f * peak) * space.DT;
                // Source x = 4 and microphone x = 12 are 8 cells apart, so the distance is 8 × 0.1
                // = 0.8 m, divided by C0.
                float travelTime = 8 * Dx / AirIntrinsicProperties.C0;
                Assert.InRange(arrival, 0.8f * travelTime, 1.2f * travelTime);
            }
        }

        [Fact]
        public void ExecuteAndManualLaunchGiveTheSameField()
        {
            using (CSimulationSpace space = NewSpace(10, 9, 8, new[] { 3, 4, 4 }, new Microphone(6, 5, 3)))
            {
                // A second source with a frequency, a wall cell and an absorption array whose
                // second entry is 0.5 make the kernels run more than plain air.
                space.TheSources = new[] { space.GetSource(0), new Source { X = 7, Y = 2, Z = 5, Frequency = 500, PressureAmplitude = 1 } };
                space.TheWalls[5, 4, 4] = 1;
                Gpu.CopyToDevice(new float[] { 0, 0.5f }, space.DevAbsorption);
                SimpleCalc_Accessor calc = NewSimpleCalc(space);
                Run(calc, 6);
                float[,,] executed = P(space);
                float[] executedRecording = Recording(space, 6);
                Assert.Equal(6, space.Generation);

                // Reset must return the field and recordings to their start, or the manual run
                // below could not match.
                space.Reset();
                CSimulationSpace_Accessor s = CSimulationSpace_Accessor.AttachShadow(space);
                CSoundField f = space.TheSoundField;
                // Generation is passed explicitly, 0 to 5, matching the six Execute calls.
                for (int generation = 0; generation < 6; generation++)
                {
                    calc.ManualLaunch(s._blocks, s._threads, f.DevP, f.DevHorizontalSpeeds, f.DevVerticalSpeeds, f.DevZSpeeds, space.KindE,
                        space.DevTheGridSettingsArray, space.DevTheSources, space.DevTheMicrophoneStructs, space.DevRecordings,
                        space.TheWalls.DevMaterialData, space.TheWalls.DevAdjacentSurfaces, space.DevAbsorption, generation);
                }

                // Exact equality: the same kernel on the same inputs must give identical fields
                // and recordings.
                Assert.Equal(executed, P(space));
                Assert.Equal(executedRecording, Recording(space, 6));
                // A nonzero final sample shows that the compared recording is not trivially all
                // zeros.
                Assert.NotEqual(0, executedRecording[5]);
            }
        }

        [Fact]
        public void BothCalculatorsGiveTheSameFieldWithRigidWallsAndEdges()
        {
            var fields = new List<float[,,]>();
            for (int calculator = 0; calculator < 2; calculator++)
            {
                using (CSimulationSpace space = NewSpace(11, 10, 9, new[] { 3, 4, 4 }))
                {
                    // A wall line at x = 6, z = 4 from y = 0 to 5 sits between the source and part
                    // of the grid.
                    for (int y = 0; y < 6; y++)
                    {
                        space.TheWalls[6, y, 4] = 1;
                    }
                    Run(calculator == 0 ? (ICalc_Accessor)NewSimpleCalc(space) : FDTDCalcGpu_Accessor.AttachShadow(new FDTDCalcGpu(Gpu, space, new SimConfig())), 30);
                    fields.Add(P(space));
                    // Pressure inside a wall cell stays exactly 0 with either calculator.
                    Assert.Equal(0, fields[calculator][6, 2, 4]);
                }
            }
            float[] difference = fields[0].Cast<float>().Zip(fields[1].Cast<float>(), (a, b) => Math.Abs(a - b)).ToArray();
            // The two calculators must agree within 1e-5 of the largest absolute pressure.
            Assert.True(difference.Max() < 1e-5f * fields[0].Cast<float>().Max(Math.Abs));
        }

        [Fact]
        public void WallAbsorbsByItsAlpha_RigidReflectsMost()
        {
            // A duct of 64 cells along x; a wall from x = 48 on (α < 0: none). The reflection is the difference from no wall.
            var recordings = new List<float[]>();
            // α = -1 lays no wall, since the loop condition fails, and gives the free-duct
            // reference; 0, 0.5 and 1 each lay the wall with that absorption.
            foreach (float alpha in new[] { -1, 0, 0.5f, 1 })
            {
                // From the source at 40 the wave travels 8 cells to the wall at 48 and 12 back to
                // the microphone at 36; 85 steps leave time for that echo.
                using (CSimulationSpace space = NewSpace(64, 1, 1, new[] { 40, 0, 0 }, new Microphone(36, 0, 0)))
                {
                    for (int x = 48; alpha >= 0 && x < 64; x++)
                    {
                        space.TheWalls[x, 0, 0] = 1;
                    }
                    Gpu.CopyToDevice(new[] { 0, alpha }, space.DevAbsorption);
                    Run(NewSimpleCalc(space), 85);
                    recordings.Add(Recording(space, 85));
                }
            }
            // Reflected energy is the squared difference from the no-wall run, for α = 0, 0.5 and
            // 1 in that order.
            float[] reflected = recordings.Skip(1).Select(r => r.Zip(recordings[0], (a, b) => (a - b) * (a - b)).Sum()).ToArray();

            // Against the rigid wall, α = 0.5 must reflect under 80% of the energy and α = 1 under
            // 20%.
            Assert.True(reflected[1] < 0.8f * reflected[0]);
            Assert.True(reflected[2] < 0.2f * reflected[0]);
        }

        [Fact]
        public void MurEdgesAbsorbOutgoingSound_GenerationFollowsTheSpace_MicrophoneRecords()
        {
            var energies = new List<float>();
            foreach (bool doMur in new[] { false, true })
            {
                using (CSimulationSpace space = NewSpace(16, 16, 16, new[] { 8, 8, 8 }, new Microphone(8, 8, 3)))
                {
                    var calc = FDTDCalcGpu_Accessor.AttachShadow(new FDTDCalcGpu(Gpu, space, new SimConfig { DoMur = doMur }));
                    var generations = new List<int>();
                    // GenerationChanged must report 1 to 50 in order, once per Execute.
                    calc.add_GenerationChanged((sender, generation) => generations.Add(generation));
                    var atMicrophone = new List<float>();
                    for (int i = 0; i < 50; i++)
                    {
                        calc.Execute();
                        // The microphone's recording must equal the pressure read at its cell
                        // after each step.
                        atMicrophone.Add(P(space)[8, 8, 3]);
                    }
                    energies.Add(P(space).Cast<float>().Sum(p => p * p));
                    Assert.Equal(Enumerable.Range(1, 50), generations);
                    Assert.Equal(atMicrophone, Recording(space, 50));
                    Assert.Contains(atMicrophone, p => p != 0);
                    Assert.Equal(50, calc.Generation);
                }
            }
            // With Mur edges, the summed squared pressure after 50 steps must be under a tenth of
            // the rigid-edge total.
            Assert.True(energies[1] < 0.1f * energies[0]);
        }

        [Fact]
        public void SuperCudafierReplacesInTheModuleSource()
        {
            // Replace substitutes every occurrence of each key with its value.
            Assert.Equal("double x; double y;", SuperCudafier_Accessor.Replace("float x; float y;", new Dictionary<string, string> { { "float", "double" } }));

            // With float mapped to double, the generated source has no "float" left and still
            // contains the SimpleCalcKernel function; a null map leaves float in place.
            CudafyModule module = SuperCudafier_Accessor.Cudafy(SimpleCalc_Accessor.Types, new Dictionary<string, string> { { "float", "double" } });
            Assert.Contains("double CU;", module.SourceCode);
            Assert.DoesNotContain("float", module.SourceCode);
            Assert.Contains("SimpleCalcKernel", module.Functions.Keys);
            Assert.Contains("float CU;", SuperCudafier_Accessor.Cudafy(SimpleCalc_Accessor.Types, null).SourceCode);
        }
    }
}
