/*
 * Translates types into a device module. If a replacement table is given, it rewrites the module's
 * source text before the module is returned.
 */
namespace EldaVan.FDTD
{
    using System;
    using System.Collections.Generic;
    using Cudafy;

    /// <summary>Makes a module whose source text may have words replaced (e.g. constants baked in).</summary>
    public static class SuperCudafier
    {
        public static CudafyModule Cudafy(Type[] types, Dictionary<string, string> replaceList = null)
        {
            CudafyModule module = CudafyTranslator.Cudafy(types);
            if (replaceList != null)
            {
                module.SourceCode = Replace(module.SourceCode, replaceList);
            }
            return module;
        }

        private static string Replace(string sourceCode, Dictionary<string, string> replaceList)
        {
            foreach (KeyValuePair<string, string> pair in replaceList)
            {
                // This is plain substring replacement in dictionary enumeration order. A key also
                // matches inside longer words, and a later key can rewrite text that an earlier
                // replacement produced.
                sourceCode = sourceCode.Replace(pair.Key, pair.Value);
            }
            return sourceCode;
        }
    }
}
