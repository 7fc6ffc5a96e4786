/*
 * Allocates and owns four device arrays the size of the grid: the pressure, and one velocity
 * component per axis. The getters check that an array is still on the device before handing it
 * out, and Clear zeroes all four. FreeGPUMemory releases them and drops the references.
 */
using System;
using Cudafy.Host;

namespace EldaVan.FDTD
{
    /// <summary>The pressure and the particle velocities of the grid, on the device.</summary>
    public class CSoundField : IDisposable
    {
        private readonly GPGPU _gpu;
        private readonly KindExtent _kindExtent;
        private float[,,] _devP;
        private float[,,] _devHorizontalSpeeds;
        private float[,,] _devVerticalSpeeds;
        private float[,,] _devZSpeeds;

        public CSoundField(GPGPU gpu, KindExtent kindExtent)
        {
            _gpu = gpu;
            _kindExtent = kindExtent;
            // All four arrays share the grid's X×Y×Z shape, and the kernels index them as [x, y,
            // z].
            _devP = gpu.Allocate<float>(kindExtent.X, kindExtent.Y, kindExtent.Z);
            _devHorizontalSpeeds = gpu.Allocate<float>(kindExtent.X, kindExtent.Y, kindExtent.Z);
            _devVerticalSpeeds = gpu.Allocate<float>(kindExtent.X, kindExtent.Y, kindExtent.Z);
            _devZSpeeds = gpu.Allocate<float>(kindExtent.X, kindExtent.Y, kindExtent.Z);
        }

        public KindExtent KindExtent { get { return _kindExtent; } }

        public float[,,] DevP { get { return MemoryNotOnGPUOrNotInitializedException.Check(_gpu, _devP); } }

        /// <summary>Velocities along x.</summary>
        public float[,,] DevHorizontalSpeeds { get { return MemoryNotOnGPUOrNotInitializedException.Check(_gpu, _devHorizontalSpeeds); } }

        /// <summary>Velocities along y.</summary>
        public float[,,] DevVerticalSpeeds { get { return MemoryNotOnGPUOrNotInitializedException.Check(_gpu, _devVerticalSpeeds); } }

        /// <summary>Velocities along z.</summary>
        public float[,,] DevZSpeeds { get { return MemoryNotOnGPUOrNotInitializedException.Check(_gpu, _devZSpeeds); } }

        public void Clear()
        {
            // Going through the getters rather than the fields means a freed field throws here
            // instead of being passed to Set.
            _gpu.Set(DevP);
            _gpu.Set(DevHorizontalSpeeds);
            _gpu.Set(DevVerticalSpeeds);
            _gpu.Set(DevZSpeeds);
        }

        public void FreeGPUMemory()
        {
            foreach (float[,,] devArray in new[] { _devP, _devHorizontalSpeeds, _devVerticalSpeeds, _devZSpeeds })
            {
                if (_gpu.IsOnDevice(devArray))
                {
                    _gpu.Free(devArray);
                }
            }
            // Clearing the fields leaves no freed device array reachable through this object.
            _devP = _devHorizontalSpeeds = _devVerticalSpeeds = _devZSpeeds = null;
        }

        public void Dispose()
        {
            FreeGPUMemory();
        }

        private void CopyToDevP(float[,,] p)
        {
            // All three lengths must match the grid's extent. A 64×64×32 host array against a
            // 64×64×64 grid throws before anything is copied.
            if (p.GetLength(0) != _kindExtent.X || p.GetLength(1) != _kindExtent.Y || p.GetLength(2) != _kindExtent.Z)
            {
                throw new HostAndDeviceArrayDimensionsAreIncompatibleException();
            }
            _gpu.CopyToDevice(p, DevP);
        }
    }
}
