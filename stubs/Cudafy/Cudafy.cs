// Stand-in for CUDAfy.NET and a CUDA GPU (neither can be had here): the parts that EldaVan calls, run on the CPU.
// Written from EldaVan's calls. A kernel launch runs every block and thread one after another on the caller's thread.
namespace Cudafy
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Text;

    /// <summary>Marks the types and kernels that CudafyTranslator translates for the device.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public class CudafyAttribute : Attribute
    {
    }

    /// <summary>Kinds of device.</summary>
    public enum eGPUType
    {
        Emulator,
        Cuda
    }

    /// <summary>A grid or block size, or an index in one.</summary>
    public struct dim3
    {
        public int x;
        public int y;
        public int z;

        public dim3(int x, int y = 1, int z = 1)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    /// <summary>What a kernel knows of the thread that runs it.</summary>
    public class GThread
    {
        public dim3 threadIdx;
        public dim3 blockIdx;
        public dim3 blockDim;
        public dim3 gridDim;
    }

    /// <summary>The translation of a set of types: its kernels and its source text.</summary>
    public class CudafyModule
    {
        public CudafyModule()
        {
            Functions = new Dictionary<string, MethodInfo>();
        }

        public Dictionary<string, MethodInfo> Functions { get; private set; }

        public string SourceCode { get; set; }
    }

    /// <summary>Translates types marked [Cudafy] into a module.</summary>
    public static class CudafyTranslator
    {
        public static CudafyModule Cudafy(params Type[] types)
        {
            var module = new CudafyModule();
            var source = new StringBuilder();
            foreach (Type type in types)
            {
                if (type.IsValueType && type.IsDefined(typeof(CudafyAttribute), false))
                {
                    source.AppendLine("struct " + type.Name + " {");
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
                    {
                        source.AppendLine("    " + CName(field.FieldType) + " " + field.Name + ";");
                    }
                    source.AppendLine("};");
                }
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
                {
                    ParameterInfo[] parameters = method.GetParameters();
                    if (!method.IsDefined(typeof(CudafyAttribute), false) || parameters.Length == 0 || parameters[0].ParameterType != typeof(GThread))
                    {
                        continue;
                    }
                    module.Functions[method.Name] = method;
                    // Only a prototype is written for each kernel, and nothing is compiled.
                    // CUDAfy.NET translates the method bodies into CUDA C and compiles them for
                    // the device.
                    source.AppendLine("extern \"C\" __global__ void " + method.Name + "(" +
                        string.Join(", ", parameters.Skip(1).Select(p => CName(p.ParameterType) + " " + p.Name)) + ");");
                }
            }
            module.SourceCode = source.ToString();
            return module;
        }

        private static string CName(Type type)
        {
            if (type.IsArray)
            {
                return CName(type.GetElementType()) + "*";
            }
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Single: return "float";
                case TypeCode.Double: return "double";
                case TypeCode.Int32: return "int";
                case TypeCode.Byte: return "unsigned char";
                case TypeCode.Boolean: return "bool";
                default: return type.Name;
            }
        }
    }
}

namespace Cudafy.Host
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Thrown for what a device refuses: unknown or freed memory, too little memory, unknown kernels.</summary>
    public class CudafyHostException : Exception
    {
        public CudafyHostException(string message) : base(message)
        {
        }
    }

    /// <summary>Gives the device.</summary>
    public static class CudafyHost
    {
        private static GPGPU _device;

        public static GPGPU GetDevice(eGPUType type = eGPUType.Cuda, int deviceId = 0)
        {
            // The device type and deviceId are ignored here, so every call gives the same single
            // device. CUDAfy.NET returns the device of the requested type and number.
            return _device ?? (_device = new GPGPU());
        }
    }

    /// <summary>The device: its memory is arrays that it allocates and tracks; its kernels run on the CPU.</summary>
    public class GPGPU
    {
        /// <summary>The device memory in bytes.</summary>
        public const ulong Capacity = 1024UL * 1024 * 1024;

        private readonly Dictionary<object, ulong> _allocations = new Dictionary<object, ulong>(new ReferenceComparer());
        private readonly Dictionary<string, Action<GThread, object[]>> _kernels = new Dictionary<string, Action<GThread, object[]>>();
        private readonly Stopwatch _stopwatch = new Stopwatch();
        private ulong _allocated;

        public ulong TotalMemory
        {
            // This stub reports a fixed capacity, and FreeMemory is that capacity less what this
            // class has tracked. CUDAfy.NET asks the actual device for its total and free memory.
            get { return Capacity; }
        }

        public ulong FreeMemory
        {
            get { return Capacity - _allocated; }
        }

        public void LoadModule(CudafyModule module)
        {
            foreach (KeyValuePair<string, MethodInfo> function in module.Functions)
            {
                _kernels[function.Key] = Compile(function.Value);
            }
        }

        public T[] Allocate<T>(int x)
        {
            return Track(new T[x]);
        }

        public T[,] Allocate<T>(int x, int y)
        {
            return Track(new T[x, y]);
        }

        public T[,,] Allocate<T>(int x, int y, int z)
        {
            return Track(new T[x, y, z]);
        }

        /// <summary>Allocates a device array like the host array and copies it there.</summary>
        public T[] CopyToDevice<T>(T[] hostArray)
        {
            T[] devArray = Allocate<T>(hostArray.Length);
            CopyToDevice(hostArray, devArray);
            return devArray;
        }

        public void CopyToDevice<T>(T[] hostArray, T[] devArray)
        {
            Copy(hostArray, devArray, devArray);
        }

        public void CopyToDevice<T>(T[,] hostArray, T[,] devArray)
        {
            Copy(hostArray, devArray, devArray);
        }

        public void CopyToDevice<T>(T[,,] hostArray, T[,,] devArray)
        {
            Copy(hostArray, devArray, devArray);
        }

        public void CopyFromDevice<T>(T[] devArray, T[] hostArray)
        {
            Copy(devArray, hostArray, devArray);
        }

        public void CopyFromDevice<T>(T[,] devArray, T[,] hostArray)
        {
            Copy(devArray, hostArray, devArray);
        }

        public void CopyFromDevice<T>(T[,,] devArray, T[,,] hostArray)
        {
            Copy(devArray, hostArray, devArray);
        }

        /// <summary>Zeroes a device array.</summary>
        public void Set(Array devArray)
        {
            Check(devArray);
            Array.Clear(devArray, 0, devArray.Length);
        }

        public void Free(object devArray)
        {
            Check(devArray);
            _allocated -= _allocations[devArray];
            _allocations.Remove(devArray);
        }

        public void FreeAll()
        {
            _allocations.Clear();
            _allocated = 0;
        }

        /// <summary>Tells whether the array is device memory that is allocated and not freed.</summary>
        public bool IsOnDevice(object devArray)
        {
            return devArray != null && _allocations.ContainsKey(devArray);
        }

        /// <summary>Runs the kernel for every block of the grid and every thread of a block, x fastest.</summary>
        public void Launch(dim3 gridSize, dim3 blockSize, string methodName, params object[] arguments)
        {
            Action<GThread, object[]> kernel;
            if (!_kernels.TryGetValue(methodName, out kernel))
            {
                throw new CudafyHostException("Kernel " + methodName + " is not in a loaded module.");
            }
            foreach (object argument in arguments)
            {
                if (argument is Array)
                {
                    Check(argument);
                }
            }
            var thread = new GThread { gridDim = gridSize, blockDim = blockSize };
            // The blocks and threads run one after another on the caller's thread, and each thread
            // shares one GThread object. On a CUDA device they run in parallel, so a kernel whose
            // threads depend on each other's writes can give different results here.
            for (int bz = 0; bz < gridSize.z; bz++)
            for (int by = 0; by < gridSize.y; by++)
            for (int bx = 0; bx < gridSize.x; bx++)
            {
                thread.blockIdx = new dim3(bx, by, bz);
                for (int tz = 0; tz < blockSize.z; tz++)
                for (int ty = 0; ty < blockSize.y; ty++)
                for (int tx = 0; tx < blockSize.x; tx++)
                {
                    thread.threadIdx = new dim3(tx, ty, tz);
                    kernel(thread, arguments);
                }
            }
        }

        public void StartTimer()
        {
            _stopwatch.Restart();
        }

        /// <summary>Milliseconds since StartTimer.</summary>
        public float StopTimer()
        {
            _stopwatch.Stop();
            return (float)_stopwatch.Elapsed.TotalMilliseconds;
        }

        internal void Check(object devArray)
        {
            if (!IsOnDevice(devArray))
            {
                throw new CudafyHostException("The array is not on the device, or has been freed.");
            }
        }

        private TArray Track<TArray>(TArray devArray) where TArray : class
        {
            var array = (Array)(object)devArray;
            ulong bytes = (ulong)array.LongLength * (ulong)Marshal.SizeOf(array.GetType().GetElementType());
            if (bytes > FreeMemory)
            {
                throw new CudafyHostException("Out of device memory.");
            }
            _allocations.Add(devArray, bytes);
            _allocated += bytes;
            return devArray;
        }

        private void Copy(Array from, Array to, Array devArray)
        {
            Check(devArray);
            for (int d = 0; d < from.Rank; d++)
            {
                if (from.GetLength(d) > to.GetLength(d))
                {
                    throw new CudafyHostException("The destination array is smaller than the source.");
                }
            }
            Array.Copy(from, to, from.Length);
        }

        private static Action<GThread, object[]> Compile(MethodInfo method)
        {
            ParameterExpression thread = Expression.Parameter(typeof(GThread), "thread");
            ParameterExpression arguments = Expression.Parameter(typeof(object[]), "arguments");
            ParameterInfo[] parameters = method.GetParameters();
            var call = new Expression[parameters.Length];
            call[0] = thread;
            for (int i = 1; i < parameters.Length; i++)
            {
                call[i] = Expression.Convert(Expression.ArrayIndex(arguments, Expression.Constant(i - 1)), parameters[i].ParameterType);
            }
            Action<GThread, object[]> invoke = Expression.Lambda<Action<GThread, object[]>>(Expression.Call(method, call), thread, arguments).Compile();
            return (t, a) =>
            {
                if (a.Length != parameters.Length - 1)
                {
                    throw new CudafyHostException(method.Name + " takes " + (parameters.Length - 1) + " arguments.");
                }
                invoke(t, a);
            };
        }

        private class ReferenceComparer : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b)
            {
                return ReferenceEquals(a, b);
            }

            public int GetHashCode(object o)
            {
                return RuntimeHelpers.GetHashCode(o);
            }
        }
    }
}
