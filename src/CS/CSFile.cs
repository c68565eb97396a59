using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.CSharp;

namespace CS
{
    /// <summary>
    /// Compiles a C# source file at run time and hands out its public static methods. Each path
    /// is compiled once; a missing file throws the reader's "not found" error.
    /// </summary>
    public static class CSFile
    {
        private static readonly Dictionary<string, Assembly> Compiled = new Dictionary<string, Assembly>();

        public static MethodInfo LoadCode(string Path, string TypeName, string MethodName)
        {
            return LoadType(Path, TypeName).GetMethod(MethodName, BindingFlags.Public | BindingFlags.Static);
        }

        public static Type LoadType(string Path, string TypeName)
        {
            if (!Compiled.ContainsKey(Path))
            {
                CompilerResults Results = new CSharpCodeProvider().CompileAssemblyFromSource(new CompilerParameters { GenerateInMemory = true }, File.ReadAllText(Path));
                if (Results.Errors.HasErrors)
                {
                    throw new InvalidOperationException(string.Format("{0} does not compile: {1}", Path, string.Join(" ", Results.Errors.Cast<CompilerError>().Select(Error => Error.ToString()))));
                }
                Compiled.Add(Path, Results.CompiledAssembly);
            }
            return Compiled[Path].GetType(TypeName, true);
        }
    }
}
