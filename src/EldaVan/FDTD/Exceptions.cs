/*
 * Defines two exceptions for device memory. The first is thrown through Check, which the Dev
 * getters use, when an array is not on the device. The second is thrown when a host array's shape
 * differs from the device array's.
 */
using System;
using Cudafy.Host;

namespace EldaVan.FDTD
{
    public class MemoryNotOnGPUOrNotInitializedException : Exception
    {
        public MemoryNotOnGPUOrNotInitializedException()
            : base("The memory is not on the device, or has not been initialized.")
        {
        }

        /// <summary>Returns the device array, or throws when it is not (or no longer) on the device.</summary>
        internal static T Check<T>(GPGPU gpu, T devArray) where T : class
        {
            if (!gpu.IsOnDevice(devArray))
            {
                throw new MemoryNotOnGPUOrNotInitializedException();
            }
            return devArray;
        }
    }

    public class HostAndDeviceArrayDimensionsAreIncompatibleException : Exception
    {
        public HostAndDeviceArrayDimensionsAreIncompatibleException()
            : base("The host and device arrays have different dimensions.")
        {
        }
    }
}
