/*
 * Keeps a host copy of each cell's material and, for every air cell, a six-bit mask of the faces
 * whose neighbour is solid. It mirrors both to device buffers allocated once in the constructor.
 * Each write through the indexer updates the masks of the cell and its six neighbours and marks
 * both device copies stale. The Dev getters copy to the device only when the copy is stale, so
 * reads between writes cause no transfer. FreeGPUMemory or Dispose frees the buffers and clears
 * both references.
 */
using System;
using System.Collections.Generic;
using Cudafy.Host;

namespace EldaVan.FDTD
{
    /// <summary>
    /// The material of each cell, and for each air cell a bit per face whose neighbour is solid
    /// (−x, +x, −y, +y, −z, +z = bits 0..5); both copied to the device when they have changed.
    /// </summary>
    public class Wall<T> : IDisposable
    {
        private readonly GPGPU _gpu;
        private readonly KindExtent _kindExtent;
        /// <summary>
        /// The material value of each cell, indexed [x, y, z] and sized by the extent.
        /// </summary>
        private readonly T[,,] _materialData;
        /// <summary>
        /// A cell that is solid after a write holds 0 here, whatever its neighbours are.
        /// </summary>
        private readonly byte[,,] _adjacentSurfaces;
        /// <summary>
        /// Cells equal to this value under EqualityComparer&lt;T&gt;.Default count as air; any
        /// other value counts as solid.
        /// </summary>
        private T _airValue;
        private T[,,] _devMaterialData;
        private byte[,,] _devAdjacentSurfaces;
        /// <summary>
        /// Both flags start true, so the first read of each Dev property uploads the initial data.
        /// </summary>
        private bool _isInvalidatedDevMaterialData = true;
        private bool _isInvalidatedDevAdjacentSurfaces = true;

        public Wall(GPGPU gpu, KindExtent kindExtent, T airValue)
        {
            _gpu = gpu;
            _kindExtent = kindExtent;
            _airValue = airValue;
            _materialData = new T[kindExtent.X, kindExtent.Y, kindExtent.Z];
            // A new array holds default(T). Only when that default is not the air value must every
            // cell be set, so the grid always starts all air, which matches the all-zero face
            // masks.
            if (!IsAir(default(T)))
            {
                for (int x = 0; x < kindExtent.X; x++)
                for (int y = 0; y < kindExtent.Y; y++)
                for (int z = 0; z < kindExtent.Z; z++)
                {
                    _materialData[x, y, z] = airValue;
                }
            }
            _adjacentSurfaces = new byte[kindExtent.X, kindExtent.Y, kindExtent.Z];
            _devMaterialData = gpu.Allocate<T>(kindExtent.X, kindExtent.Y, kindExtent.Z);
            _devAdjacentSurfaces = gpu.Allocate<byte>(kindExtent.X, kindExtent.Y, kindExtent.Z);
        }

        /// <summary>
        /// The indexer is write-only. Even writing a cell's current value recomputes the masks and
        /// marks both device copies stale.
        /// </summary>
        public T this[int x, int y, int z]
        {
            set
            {
                _materialData[x, y, z] = value;
                RecalculateAndSetAdjacentSurfacesForNewMaterialAtPoint(x, y, z, value);
            }
        }

        public byte[,,] AdjacentSurfaces { get { return _adjacentSurfaces; } }

        public T[,,] DevMaterialData
        {
            get
            {
                // The upload is lazy: the full array is copied only if some write happened since
                // the last copy.
                if (DevMaterialDataNeedsUpdate)
                {
                    UpdateDevMaterial();
                }
                return MemoryNotOnGPUOrNotInitializedException.Check(_gpu, _devMaterialData);
            }
        }

        public byte[,,] DevAdjacentSurfaces
        {
            get
            {
                if (DevAdjacentSurfacesNeedsUpdate)
                {
                    UpdateDevAdjacentSurfaces();
                }
                return MemoryNotOnGPUOrNotInitializedException.Check(_gpu, _devAdjacentSurfaces);
            }
        }

        private int Length { get { return _materialData.Length; } }

        private bool DevMaterialDataNeedsUpdate { get { return _isInvalidatedDevMaterialData; } }

        private bool DevAdjacentSurfacesNeedsUpdate { get { return _isInvalidatedDevAdjacentSurfaces; } }

        public void FreeGPUMemory()
        {
            // Frees each buffer only if the GPU reports it as its own, then drops both references.
            if (_gpu.IsOnDevice(_devMaterialData))
            {
                _gpu.Free(_devMaterialData);
            }
            if (_gpu.IsOnDevice(_devAdjacentSurfaces))
            {
                _gpu.Free(_devAdjacentSurfaces);
            }
            _devMaterialData = null;
            _devAdjacentSurfaces = null;
        }

        public void Dispose()
        {
            FreeGPUMemory();
        }

        private bool IsAir(T value)
        {
            return EqualityComparer<T>.Default.Equals(value, _airValue);
        }

        /// <summary>Sets the face bits of the cell (x, y, z), now of material value, and of its six neighbours.</summary>
        private void RecalculateAndSetAdjacentSurfacesForNewMaterialAtPoint(int x, int y, int z, T value)
        {
            bool solid = !IsAir(value);
            int own = 0;
            for (int face = 0; face < 6; face++)
            {
                // For face 3: step = 1·2 − 1 = +1 and axis = 1, so the +y neighbour. Face 2 gives
                // step −1 on the same axis. face ^ 1 names the opposite face, through which the
                // neighbour sees this cell.
                int step = (face & 1) * 2 - 1, axis = face >> 1;
                int nx = x + (axis == 0 ? step : 0), ny = y + (axis == 1 ? step : 0), nz = z + (axis == 2 ? step : 0);
                // Neighbours outside the grid are skipped, so the outer boundary never sets a bit.
                if (nx < 0 || ny < 0 || nz < 0 || nx >= _kindExtent.X || ny >= _kindExtent.Y || nz >= _kindExtent.Z)
                {
                    continue;
                }
                // A solid neighbour sets this cell's own bit. That bit is kept only if this cell
                // turns out to be air.
                if (!IsAir(_materialData[nx, ny, nz]))
                {
                    own |= 1 << face;
                }
                else if (solid)
                {
                    // This cell is now solid and the neighbour is air, so the neighbour gains the
                    // bit for the face it shares with this cell.
                    _adjacentSurfaces[nx, ny, nz] |= (byte)(1 << (face ^ 1));
                }
                else
                {
                    // This cell is now air, so the neighbour is air with no solid across that
                    // face, and its bit is cleared.
                    _adjacentSurfaces[nx, ny, nz] &= (byte)~(1 << (face ^ 1));
                }
            }
            // For example, an air cell whose only solid neighbour is at +x gets own = 1 << 1 = 2.
            _adjacentSurfaces[x, y, z] = solid ? (byte)0 : (byte)own;
            InvalidateDevMaterialData();
            InvalidateDevAdjacentSurfaces();
        }

        private void UpdateDevMaterial()
        {
            // Copies the whole array, not just the changed cell.
            _gpu.CopyToDevice(_materialData, MemoryNotOnGPUOrNotInitializedException.Check(_gpu, _devMaterialData));
            DevMaterialDataUpdated();
        }

        private void UpdateDevAdjacentSurfaces()
        {
            _gpu.CopyToDevice(_adjacentSurfaces, MemoryNotOnGPUOrNotInitializedException.Check(_gpu, _devAdjacentSurfaces));
            DevAdjacentSurfacesUpdated();
        }

        private void DevMaterialDataUpdated()
        {
            _isInvalidatedDevMaterialData = false;
        }

        private void InvalidateDevMaterialData()
        {
            _isInvalidatedDevMaterialData = true;
        }

        private void DevAdjacentSurfacesUpdated()
        {
            _isInvalidatedDevAdjacentSurfaces = false;
        }

        private void InvalidateDevAdjacentSurfaces()
        {
            _isInvalidatedDevAdjacentSurfaces = true;
        }
    }
}
