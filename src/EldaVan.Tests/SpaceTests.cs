/*
 * Tests simulation-space parts directly on a CUDA device: grid step and coefficients, level
 * conversions, wall cells with their adjacency bits, sound-field copies and freed memory, growing
 * recordings, reset, grid launch sizes and the absorption table. All tests share one static
 * device. Each space they build holds device memory, so it is disposed in a finally block.
 * FromDevice copies a three-dimensional device array back so host and device values can be
 * compared.
 */
namespace EldaVan.Tests
{
    using System;
    using System.Linq;
    using Cudafy;
    using Cudafy.Host;
    using EldaVan.FDTD;
    using EldaVan.Material;
    using Xunit;

    public class SpaceTests
    {
        /// <summary>
        /// Obtained once, when the class is first used, and shared by every test.
        /// </summary>
        private static readonly GPGPU Gpu = CudafyHost.GetDevice(eGPUType.Cuda);

        private static CSimulationSpace_Accessor NewSpace(int x, int y, int z, int microphones = 0)
        {
            // Microphone i sits at (i, 0, 0); with the default of none, the array is empty.
            var space = CSimulationSpace_Accessor.AttachShadow(new CSimulationSpace(Gpu, new KindExtent(x, y, z)));
            space.TheMicrophones = Enumerable.Range(0, microphones).Select(i => Microphone_Accessor.AttachShadow(new Microphone(i, 0, 0))).ToArray();
            return space;
        }

        private static T[,,] FromDevice<T>(T[,,] dev)
        {
            // The host array takes the device array's three lengths so the copy fits.
            var host = new T[dev.GetLength(0), dev.GetLength(1), dev.GetLength(2)];
            Gpu.CopyFromDevice(dev, host);
            return host;
        }

        [Fact]
        public void SetupGivesStableStepAndCoefficients()
        {
            var g = new GridSettings_Accessor();
            // Setup takes the cell size DX, here 0.05 m.
            g.Setup(0.05f);
            float c = AirIntrinsicProperties_Accessor.C0, r0 = AirIntrinsicProperties_Accessor.R0, cdt = c * g.DT;
            // The Courant number c·DT/DX must lie between 0.95/√3 and the limit _rmax; 1/√3 is the
            // stability bound of a 3D leapfrog grid.
            Assert.InRange(g.Boom, 0.95f / (float)Math.Sqrt(3), g._rmax - 1e-6f);
            Assert.Equal(c * g.DT / g.DX, g.Boom, 5);
            Assert.Equal(1 / g.FS, g.DT, 9);
            // CU is the velocity update factor DT/(ρ0·DX).
            Assert.Equal(g.DT / (r0 * 0.05f), g.CU, 6);
            // CP, the pressure factor ρ0·c²·DT/DX, is large enough that only whole units are
            // compared.
            Assert.Equal(r0 * c * c * g.DT / 0.05f, g.CP, 0);
            // Ten cells per wavelength: 343 / (10 × 0.05) = 686 Hz.
            Assert.Equal(c / (10 * 0.05f), g.GridMaxFreq, 2);
            // Mur coefficients built from c·DT and DX; the 0.1 here is 2·DX.
            Assert.Equal((cdt - 0.05f) / (cdt + 0.05f), g.MurCoefficient1, 5);
            Assert.Equal(0.1f / (cdt + 0.05f), g.MurCoefficient2, 5);
            Assert.Equal(cdt * cdt / (0.1f * (cdt + 0.05f)), g.MurCoefficient3, 5);
        }

        [Fact]
        public void LevelsConvertBothWaysAndRoundUpDivRoundsUp()
        {
            // 93.9794 dB re 2e-5 Pa is 1 Pa, since 20·log10(1/2e-5) ≈ 93.98; the next line checks
            // that 60 dB survives a round trip.
            Assert.Equal(1.0f, Toolbox_Accessor.DecibelsRefSPL0ToPressure(93.9794f), 4);
            Assert.Equal(60f, Toolbox_Accessor.PressureTodBrefSPL0(Toolbox_Accessor.DecibelsRefSPL0ToPressure(60f)), 3);
            // With a reference of 1, 20 dB is 10^(20/20) = 10.
            Assert.Equal(10f, Toolbox_Accessor.DecibelsRef1ToPressure(20f), 4);
            // 16/8 is exactly 2, and 17/8 rounds up to 3.
            Assert.Equal(new[] { 2, 3 }, new[] { Toolbox_Accessor.RoundUpDiv(16, 8), Toolbox_Accessor.RoundUpDiv(17, 8) });
        }

        [Fact]
        public void SettingWallCellsKeepsNeighboursAdjacentSurfaceBits()
        {
            var space = NewSpace(3, 3, 3);
            try
            {
                // One solid cell of material 4 in the centre of a 3 x 3 x 3 space.
                var model = new MaterialModel { Cells = new[] { new Cell(new Point(1, 1, 1), 4) } };
                space.SetMaterialFrom(MaterialModel_Accessor.AttachShadow(model));
                Wall_Accessor<byte> walls = space.TheWalls;
                // The stored byte is the material plus 1, so 0 remains air.
                Assert.Equal(5, walls._materialData[1, 1, 1]);
                byte[,,] bits = walls.AdjacentSurfaces;
                // Each neighbour of the wall gets one bit for the side it lies on: the cell on the
                // −x side gets 2, +x gets 1, −y gets 8, +y gets 4, −z gets 32 and +z gets 16. The
                // wall cell itself gets none.
                Assert.Equal(new[] { 2, 1, 8, 4, 32, 16, 0 }, new[] { bits[0, 1, 1], bits[2, 1, 1], bits[1, 0, 1], bits[1, 2, 1], bits[1, 1, 0], bits[1, 1, 2], bits[1, 1, 1] }.Select(b => (int)b));
                // After SetMaterialFrom, the device copy matches the host bits.
                Assert.Equal(walls.AdjacentSurfaces, FromDevice(walls.DevAdjacentSurfaces));
                // Writes go through the indexer, which updates the same array held in bits and
                // marks the device copies as needing an update.
                walls[2, 1, 1] = 5;
                walls[1, 1, 1] = 0;
                Assert.True(walls.DevAdjacentSurfacesNeedsUpdate);
                // Clearing the centre removes the bit of (0, 1, 1); the centre, now air, takes bit
                // 2 for the new wall at (2, 1, 1), which holds no bits itself.
                Assert.Equal(new[] { 0, 2, 0 }, new[] { bits[0, 1, 1], bits[1, 1, 1], bits[2, 1, 1] }.Select(b => (int)b));
                // Read after the writes, the device copies hold the new material and bits.
                Assert.Equal(0, FromDevice(walls.DevMaterialData)[1, 1, 1]);
                Assert.Equal(walls.AdjacentSurfaces, FromDevice(walls.DevAdjacentSurfaces));
            }
            finally
            {
                space.Dispose();
            }
        }

        [Fact]
        public void SoundFieldRefusesOtherDimensionsAndFreedMemory()
        {
            // A 2 x 3 x 4 field; its device pressure array must match that shape.
            var field = CSoundField_Accessor.AttachShadow(new CSoundField(Gpu, new KindExtent(2, 3, 4)));
            var p = new float[2, 3, 4];
            p[1, 2, 3] = 5;
            field.CopyToDevP(p);
            Assert.Equal(5, FromDevice(field.DevP)[1, 2, 3]);
            // The same 24 elements in another shape are still refused.
            Assert.Throws<HostAndDeviceArrayDimensionsAreIncompatibleException>(() => field.CopyToDevP(new float[2, 4, 3]));
            field.FreeGPUMemory();
            // After FreeGPUMemory, a device array property throws instead of returning freed
            // memory.
            Assert.Throws<MemoryNotOnGPUOrNotInitializedException>(() => field.DevZSpeeds);
            var space = NewSpace(2, 2, 2, 1);
            space.FreeGPUMemory();
            // A freed space refuses its recordings and its walls' device data too.
            Assert.Throws<MemoryNotOnGPUOrNotInitializedException>(() => space.DevRecordings);
            Assert.Throws<MemoryNotOnGPUOrNotInitializedException>(() => space.TheWalls.DevMaterialData);
        }

        [Fact]
        public void RecordingsGrowPastInitialLengthKeepingValues()
        {
            var space = NewSpace(2, 2, 2, 2);
            try
            {
                // raised starts at −1, so an event that never fired shows up.
                int length = CSimulationSpace_Accessor.RecordingsInitialLength, raised = -1;
                Assert.Equal(length, space.RecordingsLength);
                // The next step is the first one past the initial recording length.
                space.Generation = length - 1;
                var host = new float[2, length];
                host[1, length - 1] = 7;
                // The host shape [microphones, length] matches the device recordings; microphone
                // 1's last slot holds 7.
                Gpu.CopyToDevice(host, space.DevRecordings);
                // add_GenerationChanged is how the accessor subscribes to the event.
                space.add_GenerationChanged((sender, generation) => raised = generation);
                Assert.Equal(length, space.NextGeneration());
                Assert.Equal(length, raised);
                // Reaching the end doubles the length, and values already recorded keep their
                // places.
                Assert.Equal(2 * length, space.RecordingsLength);
                float[,] recordings = space.GetRecordings();
                Assert.Equal(new[] { 2, 2 * length }, new[] { recordings.GetLength(0), recordings.GetLength(1) });
                Assert.Equal(7, recordings[1, length - 1]);
                // Each microphone's own recording is its row of the table.
                Assert.Equal(7, space.GetMicrophone(1).DevRecordings[length - 1]);
                Assert.Equal(0, space.GetMicrophone(0).DevRecordings[length - 1]);
            }
            finally
            {
                space.Dispose();
            }
        }

        [Fact]
        public void ResetZeroesFieldRecordingsAndGeneration()
        {
            var space = NewSpace(2, 2, 2, 1);
            try
            {
                var p = new float[2, 2, 2];
                p[1, 1, 1] = 3;
                space.TheSoundField.CopyToDevP(p);
                // A one-element copy gives the first recording a non-zero value for Reset to
                // clear.
                Gpu.CopyToDevice(new float[,] { { 4 } }, space.DevRecordings);
                // One step, so the generation is above zero before Reset.
                space.NextGeneration();
                space.Reset();
                Assert.Equal(0, space.Generation);
                Assert.Equal(0, FromDevice(space.TheSoundField.DevP)[1, 1, 1]);
                Assert.Equal(0, space.GetRecordings()[0, 0]);
            }
            finally
            {
                space.Dispose();
            }
        }

        [Fact]
        public void GridSpecToDim3FillsDimensionsBeyondRankWithOne()
        {
            var spec = FDTDGridSpec_Accessor.AttachShadow(new FDTDGridSpec(4, 5, 6));
            // Rank 3 uses all three sizes.
            dim3 d = spec.ToDim3();
            Assert.Equal(new[] { 4, 5, 6 }, new[] { d.x, d.y, d.z });
            // With rank 2, the third size is 1 whatever the spec holds.
            spec.Rank = 2;
            d = spec.ToDim3();
            Assert.Equal(new[] { 4, 5, 1 }, new[] { d.x, d.y, d.z });
        }

        [Fact]
        public void AbsorptionIsMeanOfAssociatedBandsAndZeroWithout()
        {
            var space = NewSpace(2, 2, 2);
            try
            {
                // Two materials; only the first, wool, gets an absorber.
                var associations = new WallAbsorberAssociations(new[] { "wool", "glass" });
                var entry = new AbsorberDatabaseEntry(1, "wool", new AbsorberCoefficients(new[] { 0.1f, 0.2f, 0.4f, 0.6f, 0.8f, 0.9f }));
                associations.Associate(0, entry);
                // Assigning the associations fills the device absorption table.
                space.WallAbsorberAssociations = WallAbsorberAssociations_Accessor.AttachShadow(associations);
                BandCoefficients bands = entry.AbsorberCoefficients.ToBandCoefficients();
                var absorption = new float[256];
                Gpu.CopyFromDevice(space.DevAbsorption, absorption);
                // Material index 0 is byte 1 on the grid, so its entry is the mean of the
                // absorber's band coefficients.
                Assert.Equal(bands.ToArray().Average(), absorption[1], 5);
                Assert.NotEqual(0, absorption[1]);
                // Glass, index 1 and byte 2, has no absorber and stays 0, as does entry 0 for air.
                Assert.Equal(0, absorption[2]);
                Assert.Equal(0, absorption[0]);
            }
            finally
            {
                space.Dispose();
            }
        }
    }
}
